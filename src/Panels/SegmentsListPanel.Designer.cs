namespace Erp.UI.App.ControlIDExtractEntry.Panels
{
    partial class SegmentsListPanel
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ControlIDExtractSegment", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentsListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn Company6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ControlIDExtractCode6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ControlIDExtractCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SegmentNum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegmentNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SegmentType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegmentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DataIdentifier = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataIdentifier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PCIDSegmentPosition = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCIDSegmentPosition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SegmentPosition = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegmentPosition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn StartCharacterPosition = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartCharacterPosition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn EndCharacterPosition = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndCharacterPosition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DevCharacter01 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevCharacter01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DevCharacter02 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevCharacter02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DevInteger01 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevInteger01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DevInteger02 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevInteger02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DevBoolean01 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevBoolean01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DevBoolean02 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevBoolean02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SysRevID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SysRowID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn BitFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RowMod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grdSegments = new Ice.Lib.Framework.EpiUltraGrid();
            this.controlIDExtractDataSet1 = new Erp.BO.ControlIDExtractDataSet();
            this.cboSegmentType = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grdSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlIDExtractDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSegmentType)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSegments
            // 
            this.grdSegments.AccessibleName = "";
            this.grdSegments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSegments.BaseCurrencyCols = new string[0];
            this.grdSegments.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdSegments.DataMember = "ControlIDExtractSegment";
            this.grdSegments.DataSource = this.controlIDExtractDataSet1;
            this.grdSegments.DisabledColumns = new string[0];
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdSegments.DisplayLayout.Appearance = appearance1;
            Company6.Header.VisiblePosition = 0;
            Company6.Hidden = true;
            ControlIDExtractCode6.Header.VisiblePosition = 1;
            SegmentNum.Header.VisiblePosition = 2;
            SegmentType.Header.VisiblePosition = 3;
            DataIdentifier.Header.VisiblePosition = 4;
            DataIdentifier.Width = 144;
            PCIDSegmentPosition.Header.VisiblePosition = 5;
            SegmentPosition.Header.VisiblePosition = 6;
            SegmentPosition.Hidden = true;
            StartCharacterPosition.Header.VisiblePosition = 7;
            EndCharacterPosition.Header.VisiblePosition = 8;
            DevCharacter01.Header.VisiblePosition = 9;
            DevCharacter01.Hidden = true;
            DevCharacter02.Header.VisiblePosition = 10;
            DevCharacter02.Hidden = true;
            DevInteger01.Header.VisiblePosition = 11;
            DevInteger01.Hidden = true;
            DevInteger02.Header.VisiblePosition = 12;
            DevInteger02.Hidden = true;
            DevBoolean01.Header.VisiblePosition = 13;
            DevBoolean01.Hidden = true;
            DevBoolean02.Header.VisiblePosition = 14;
            DevBoolean02.Hidden = true;
            SysRevID.Header.VisiblePosition = 15;
            SysRevID.Hidden = true;
            SysRowID.Header.VisiblePosition = 16;
            SysRowID.Hidden = true;
            BitFlag.Header.VisiblePosition = 17;
            BitFlag.Hidden = true;
            RowMod.Header.VisiblePosition = 18;
            RowMod.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            Company6,
            ControlIDExtractCode6,
            SegmentNum,
            SegmentType,
            DataIdentifier,
            PCIDSegmentPosition,
            SegmentPosition,
            StartCharacterPosition,
            EndCharacterPosition,
            DevCharacter01,
            DevCharacter02,
            DevInteger01,
            DevInteger02,
            DevBoolean01,
            DevBoolean02,
            SysRevID,
            SysRowID,
            BitFlag,
            RowMod});
            this.grdSegments.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdSegments.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdSegments.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grdSegments.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdSegments.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grdSegments.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdSegments.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grdSegments.DisplayLayout.MaxBandDepth = 1;
            this.grdSegments.DisplayLayout.MaxColScrollRegions = 1;
            this.grdSegments.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdSegments.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdSegments.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.grdSegments.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdSegments.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.grdSegments.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdSegments.DisplayLayout.Override.CellAppearance = appearance8;
            this.grdSegments.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdSegments.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.grdSegments.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.grdSegments.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.grdSegments.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdSegments.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.grdSegments.DisplayLayout.Override.RowAppearance = appearance11;
            this.grdSegments.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdSegments.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.grdSegments.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdSegments.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdSegments.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdSegments.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdSegments.DocCurrencyCols = new string[0];
            this.grdSegments.EpiBinding = "ControlIDExtractSegment";
            this.grdSegments.EpiGuid = "895ade96-d97c-48bf-a29d-f0264a51c1c4";
            this.grdSegments.Location = new System.Drawing.Point(3, 3);
            this.grdSegments.Name = "grdSegments";
            this.grdSegments.PreserveColSettings = new string[0];
            this.grdSegments.Size = new System.Drawing.Size(794, 387);
            this.grdSegments.TabIndex = 0;
            resources.ApplyResources(this.grdSegments, "grdSegments");
            this.grdSegments.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            // 
            // controlIDExtractDataSet1
            // 
            this.controlIDExtractDataSet1.DataSetName = "ControlIDExtractDataSet";
            this.controlIDExtractDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cboSegmentType
            // 
            this.cboSegmentType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboSegmentType.DBColumn = "SegmentType";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSegmentType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboSegmentType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboSegmentType.EpiBinding = "ControlIDExtractSegment.SegmentType";
            this.cboSegmentType.EpiFieldName = "SegmentType";
            this.cboSegmentType.EpiGuid = "84711798-09F8-473D-B732-7614AFF990AB";
            this.cboSegmentType.EpiTableName = "ControlIDExtractSegment";
            this.cboSegmentType.Location = new System.Drawing.Point(302, 283);
            this.cboSegmentType.Name = "cboSegmentType";
            this.cboSegmentType.RetrieveOnActivate = false;
            this.cboSegmentType.Size = new System.Drawing.Size(113, 22);
            this.cboSegmentType.TabIndex = 125;
            // 
            // SegmentsListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboSegmentType);
            this.Controls.Add(this.grdSegments);
            this.Name = "SegmentsListPanel";
            this.Size = new System.Drawing.Size(800, 393);
            this.Controls.SetChildIndex(this.grdSegments, 0);
            this.Controls.SetChildIndex(this.cboSegmentType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlIDExtractDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSegmentType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Ice.Lib.Framework.EpiUltraGrid grdSegments;
        private Erp.BO.ControlIDExtractDataSet controlIDExtractDataSet1;
        public Ice.Lib.Framework.EpiUltraCombo cboSegmentType;

    }
}
