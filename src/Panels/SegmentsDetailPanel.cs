/*
 * Builds a panel whose group box holds labeled editors for one record, each editor bound through
 * EpiBinding to a ControlIDExtractSegment column. The constructor runs InitializeComponent, and
 * Dispose releases the component container it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ice.Lib.Framework;

namespace Erp.UI.App.ControlIDExtractEntry.Panels
{
    public class SegmentsDetailPanel : EpiBasePanel
    {
        private IContainer components = null;
        private EpiGroupBox grpSegments;
        private EpiTextBox txtControlIDExtractCode;
        private EpiLabel lblDataIDCode;
        private EpiNumericEditor numSegNumber;
        private EpiLabel lblSegNum;
        private EpiLabel lblSegmentType;
        /// <summary>
        /// Unlike the other controls, this combo is public, so code outside the panel can reach it.
        /// </summary>
        public EpiUltraCombo cboSegmentType;
        private EpiTextBox txtDataIdentifier;
        private EpiLabel lblDataIdentifier;
        private EpiNumericEditor numPCIDSegPos;
        private EpiLabel lblPCIDSegPos;
        private EpiNumericEditor numStartCharPos;
        private EpiLabel lblStartCharPos;
        private EpiNumericEditor numEndCharPos;
        private EpiLabel lblEndCharPos;

        public SegmentsDetailPanel() : base()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a panel whose InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and BeginInit called before properties are set, then EndInit and
        /// ResumeLayout apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand Segments_cboSegmentType_DesignTimeLayout_Band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentsDetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.grpSegments = new Ice.Lib.Framework.EpiGroupBox();
            this.numEndCharPos = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblEndCharPos = new Ice.Lib.Framework.EpiLabel();
            this.numStartCharPos = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblStartCharPos = new Ice.Lib.Framework.EpiLabel();
            this.numPCIDSegPos = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblPCIDSegPos = new Ice.Lib.Framework.EpiLabel();
            this.txtDataIdentifier = new Ice.Lib.Framework.EpiTextBox();
            this.lblDataIdentifier = new Ice.Lib.Framework.EpiLabel();
            this.lblSegmentType = new Ice.Lib.Framework.EpiLabel();
            this.cboSegmentType = new Ice.Lib.Framework.EpiUltraCombo();
            this.numSegNumber = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblSegNum = new Ice.Lib.Framework.EpiLabel();
            this.txtControlIDExtractCode = new Ice.Lib.Framework.EpiTextBox();
            this.lblDataIDCode = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpSegments)).BeginInit();
            this.grpSegments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEndCharPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartCharPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPCIDSegPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSegmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSegNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlIDExtractCode)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSegments
            // 
            this.grpSegments.Controls.Add(this.numEndCharPos);
            this.grpSegments.Controls.Add(this.lblEndCharPos);
            this.grpSegments.Controls.Add(this.numStartCharPos);
            this.grpSegments.Controls.Add(this.lblStartCharPos);
            this.grpSegments.Controls.Add(this.numPCIDSegPos);
            this.grpSegments.Controls.Add(this.lblPCIDSegPos);
            this.grpSegments.Controls.Add(this.txtDataIdentifier);
            this.grpSegments.Controls.Add(this.lblDataIdentifier);
            this.grpSegments.Controls.Add(this.lblSegmentType);
            this.grpSegments.Controls.Add(this.cboSegmentType);
            this.grpSegments.Controls.Add(this.numSegNumber);
            this.grpSegments.Controls.Add(this.lblSegNum);
            this.grpSegments.Controls.Add(this.txtControlIDExtractCode);
            this.grpSegments.Controls.Add(this.lblDataIDCode);
            this.grpSegments.EpiGuid = "8314541a-0184-40e0-b31b-cc6fd6dc5a8d";
            this.grpSegments.Location = new System.Drawing.Point(3, 3);
            this.grpSegments.Name = "grpSegments";
            this.grpSegments.Size = new System.Drawing.Size(707, 391);
            this.grpSegments.TabIndex = 16;
            resources.ApplyResources(this.grpSegments, "grpSegments");
            // 
            // numEndCharPos
            // 
            this.numEndCharPos.AlwaysInEditMode = true;
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numEndCharPos.Appearance = appearance2;
            this.numEndCharPos.DBColumn = "EndCharacterPosition";
            this.numEndCharPos.EpiBinding = "ControlIDExtractSegment.EndCharacterPosition";
            this.numEndCharPos.EpiGuid = "aa0b901e-60bc-4d9d-8c67-65096d1b9155";
            this.numEndCharPos.EpiLabel = "lblEndCharPos";
            this.numEndCharPos.Location = new System.Drawing.Point(285, 190);
            this.numEndCharPos.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numEndCharPos.Name = "numEndCharPos";
            this.numEndCharPos.Nullable = true;
            this.numEndCharPos.PromptChar = ' ';
            this.numEndCharPos.Size = new System.Drawing.Size(30, 21);
            this.numEndCharPos.TabIndex = 137;
            // 
            // lblEndCharPos
            // 
            resources.ApplyResources(appearance1, "appearance2");
            this.lblEndCharPos.Appearance = appearance1;
            this.lblEndCharPos.EpiGuid = "1b6ea535-1582-4bd2-bb19-26832527a827";
            this.lblEndCharPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEndCharPos.Location = new System.Drawing.Point(5, 191);
            this.lblEndCharPos.Name = "lblEndCharPos";
            this.lblEndCharPos.Size = new System.Drawing.Size(274, 20);
            this.lblEndCharPos.TabIndex = 136;
            resources.ApplyResources(this.lblEndCharPos, "lblEndCharPos");
            // 
            // numStartCharPos
            // 
            this.numStartCharPos.AlwaysInEditMode = true;
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numStartCharPos.Appearance = appearance4;
            this.numStartCharPos.DBColumn = "StartCharacterPosition";
            this.numStartCharPos.EpiBinding = "ControlIDExtractSegment.StartCharacterPosition";
            this.numStartCharPos.EpiGuid = "5eac4518-e631-41fb-88f9-b3b999767e4d";
            this.numStartCharPos.EpiLabel = "lblStartCharPos";
            this.numStartCharPos.Location = new System.Drawing.Point(285, 164);
            this.numStartCharPos.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numStartCharPos.Name = "numStartCharPos";
            this.numStartCharPos.Nullable = true;
            this.numStartCharPos.PromptChar = ' ';
            this.numStartCharPos.Size = new System.Drawing.Size(30, 21);
            this.numStartCharPos.TabIndex = 135;
            // 
            // lblStartCharPos
            // 
            resources.ApplyResources(appearance3, "appearance4");
            this.lblStartCharPos.Appearance = appearance3;
            this.lblStartCharPos.EpiGuid = "1bec0e7b-45de-4c04-a034-63a613947d87";
            this.lblStartCharPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStartCharPos.Location = new System.Drawing.Point(5, 165);
            this.lblStartCharPos.Name = "lblStartCharPos";
            this.lblStartCharPos.Size = new System.Drawing.Size(274, 20);
            this.lblStartCharPos.TabIndex = 134;
            resources.ApplyResources(this.lblStartCharPos, "lblStartCharPos");
            // 
            // numPCIDSegPos
            // 
            this.numPCIDSegPos.AlwaysInEditMode = true;
            appearance6.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numPCIDSegPos.Appearance = appearance6;
            this.numPCIDSegPos.DBColumn = "PCIDSegmentPosition";
            this.numPCIDSegPos.EpiBinding = "ControlIDExtractSegment.PCIDSegmentPosition";
            this.numPCIDSegPos.EpiGuid = "9dafebfb-0119-4d0a-bff2-8ef91f23929a";
            this.numPCIDSegPos.EpiLabel = "lblPCIDSegPos";
            this.numPCIDSegPos.Location = new System.Drawing.Point(285, 138);
            this.numPCIDSegPos.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numPCIDSegPos.Name = "numPCIDSegPos";
            this.numPCIDSegPos.Nullable = true;
            this.numPCIDSegPos.PromptChar = ' ';
            this.numPCIDSegPos.Size = new System.Drawing.Size(30, 21);
            this.numPCIDSegPos.TabIndex = 131;
            // 
            // lblPCIDSegPos
            // 
            resources.ApplyResources(appearance5, "appearance6");
            this.lblPCIDSegPos.Appearance = appearance5;
            this.lblPCIDSegPos.EpiGuid = "c007955b-2f39-4306-b262-b287964bec2b";
            this.lblPCIDSegPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPCIDSegPos.Location = new System.Drawing.Point(5, 138);
            this.lblPCIDSegPos.Name = "lblPCIDSegPos";
            this.lblPCIDSegPos.Size = new System.Drawing.Size(274, 20);
            this.lblPCIDSegPos.TabIndex = 130;
            resources.ApplyResources(this.lblPCIDSegPos, "lblPCIDSegPos");
            // 
            // txtDataIdentifier
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.txtDataIdentifier.Appearance = appearance7;
            this.txtDataIdentifier.AutoSize = false;
            this.txtDataIdentifier.DBColumn = "DataIdentifier";
            this.txtDataIdentifier.EpiBinding = "ControlIDExtractSegment.DataIdentifier";
            this.txtDataIdentifier.EpiGuid = "bc264fca-4913-443c-8e84-a501b0b0069d";
            this.txtDataIdentifier.EpiLabel = "lblDataIdentifier";
            this.txtDataIdentifier.Location = new System.Drawing.Point(285, 112);
            this.txtDataIdentifier.Name = "txtDataIdentifier";
            this.txtDataIdentifier.Size = new System.Drawing.Size(410, 21);
            this.txtDataIdentifier.TabIndex = 129;
            // 
            // lblDataIdentifier
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblDataIdentifier.Appearance = appearance8;
            this.lblDataIdentifier.EpiGuid = "9ad7746c-dec0-4ed4-918e-3e19eeaf4312";
            this.lblDataIdentifier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataIdentifier.Location = new System.Drawing.Point(18, 112);
            this.lblDataIdentifier.Name = "lblDataIdentifier";
            this.lblDataIdentifier.Size = new System.Drawing.Size(261, 20);
            this.lblDataIdentifier.TabIndex = 128;
            resources.ApplyResources(this.lblDataIdentifier, "lblDataIdentifier");
            // 
            // lblSegmentType
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblSegmentType.Appearance = appearance9;
            this.lblSegmentType.EpiGuid = "b4920da9-8577-47a9-b5f1-0256956a8a11";
            this.lblSegmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSegmentType.Location = new System.Drawing.Point(18, 85);
            this.lblSegmentType.Name = "lblSegmentType";
            this.lblSegmentType.Size = new System.Drawing.Size(261, 20);
            this.lblSegmentType.TabIndex = 127;
            resources.ApplyResources(this.lblSegmentType, "lblSegmentType");
            // 
            // cboSegmentType
            // 
            this.cboSegmentType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSegmentType.DBColumn = "SegmentType";
            Segments_cboSegmentType_DesignTimeLayout_Band_0.ColHeadersVisible = false;
            Segments_cboSegmentType_DesignTimeLayout_Band_0.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            Segments_cboSegmentType_DesignTimeLayout_Band_0.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSegmentType.DisplayLayout.BandsSerializer.Add(Segments_cboSegmentType_DesignTimeLayout_Band_0);
            this.cboSegmentType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboSegmentType.EpiBinding = "ControlIDExtractSegment.SegmentType";
            this.cboSegmentType.EpiFieldName = "SegmentType";
            this.cboSegmentType.EpiGuid = "1AB12DD5-45D4-4E04-864F-1399D47A4B70";
            this.cboSegmentType.EpiLabel = "lblSegmentType";
            this.cboSegmentType.EpiTableName = "ControlIDExtractSegment";
            this.cboSegmentType.Location = new System.Drawing.Point(285, 85);
            this.cboSegmentType.Name = "cboSegmentType";
            this.cboSegmentType.RetrieveOnActivate = false;
            this.cboSegmentType.Size = new System.Drawing.Size(161, 22);
            this.cboSegmentType.TabIndex = 126;
            // 
            // numSegNumber
            // 
            this.numSegNumber.AlwaysInEditMode = true;
            appearance10.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numSegNumber.Appearance = appearance10;
            this.numSegNumber.DBColumn = "SegmentNum";
            this.numSegNumber.EpiBinding = "ControlIDExtractSegment.SegmentNum";
            this.numSegNumber.EpiGuid = "24828257-7822-45e0-900e-0b9c671b4cf6";
            this.numSegNumber.EpiLabel = "lblSegNum";
            this.numSegNumber.Location = new System.Drawing.Point(285, 59);
            this.numSegNumber.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numSegNumber.Name = "numSegNumber";
            this.numSegNumber.Nullable = true;
            this.numSegNumber.PromptChar = ' ';
            this.numSegNumber.Size = new System.Drawing.Size(30, 21);
            this.numSegNumber.TabIndex = 11;
            // 
            // lblSegNum
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblSegNum.Appearance = appearance11;
            this.lblSegNum.EpiGuid = "efe9f561-a290-4508-82ad-99fb55f47acf";
            this.lblSegNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSegNum.Location = new System.Drawing.Point(18, 59);
            this.lblSegNum.Name = "lblSegNum";
            this.lblSegNum.Size = new System.Drawing.Size(261, 20);
            this.lblSegNum.TabIndex = 10;
            resources.ApplyResources(this.lblSegNum, "lblSegNum");
            // 
            // txtControlIDExtractCode
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.txtControlIDExtractCode.Appearance = appearance12;
            this.txtControlIDExtractCode.AutoSize = false;
            this.txtControlIDExtractCode.DBColumn = "ControlIDExtractCode";
            this.txtControlIDExtractCode.EpiBinding = "ControlIDExtractSegment.ControlIDExtractCode";
            this.txtControlIDExtractCode.EpiGuid = "fa7a2f43-0781-4f0a-9125-e429b061d4d6";
            this.txtControlIDExtractCode.EpiLabel = "lblDataIDCode";
            this.txtControlIDExtractCode.Location = new System.Drawing.Point(285, 33);
            this.txtControlIDExtractCode.Name = "txtControlIDExtractCode";
            this.txtControlIDExtractCode.Size = new System.Drawing.Size(161, 21);
            this.txtControlIDExtractCode.TabIndex = 8;
            // 
            // lblDataIDCode
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblDataIDCode.Appearance = appearance13;
            this.lblDataIDCode.EpiGuid = "FC1C9F89-9119-4356-B12C-6B3BA7C224E1";
            this.lblDataIDCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataIDCode.Location = new System.Drawing.Point(61, 33);
            this.lblDataIDCode.Name = "lblDataIDCode";
            this.lblDataIDCode.Size = new System.Drawing.Size(218, 20);
            this.lblDataIDCode.TabIndex = 7;
            resources.ApplyResources(this.lblDataIDCode, "lblDataIDCode");
            // 
            // SegmentsDetailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpSegments);
            this.Name = "SegmentsDetailPanel";
            this.Size = new System.Drawing.Size(715, 404);
            this.Controls.SetChildIndex(this.grpSegments, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpSegments)).EndInit();
            this.grpSegments.ResumeLayout(false);
            this.grpSegments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEndCharPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartCharPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPCIDSegPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSegmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSegNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlIDExtractCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
