/*
 * Lays out a fixed-size detail panel for one ControlIDExtractHeader record. A single group box
 * holds text boxes, numeric editors, a combo and a check box. Each input binds through EpiBinding
 * to a column of that table and names its caption control through EpiLabel. Layout and
 * initialization are suspended while properties are set, then resumed together at the end.
 */
using System;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.BO;
using System.ComponentModel;
using Ice.Lib.Framework;
using Ice.Lib;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Ice;

namespace Erp.UI.App.ControlIDExtractEntry
{
    public class DetailPanel:Ice.Lib.Framework.EpiBasePanel
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Legacy code.")]
        public DetailPanel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the disposing path, not during finalization.
            if(disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every BeginInit and SuspendLayout here is matched by an EndInit or ResumeLayout at the
        /// end, so removing one leaves that control uninitialized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Dimension", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.btnDataIdentifierCode = new Ice.Lib.Framework.EpiButton();
            this.grpBox = new Ice.Lib.Framework.EpiGroupBox();
            this.numMsgTrailer = new Ice.Lib.Framework.EpiNumericEditor();
            this.numGrpSep = new Ice.Lib.Framework.EpiNumericEditor();
            this.numRecordSep = new Ice.Lib.Framework.EpiNumericEditor();
            this.cmbDimension = new Ice.Lib.Framework.EpiUltraCombo();
            this.txtControlIDExtractCode = new Ice.Lib.Framework.EpiTextBox();
            this.lblMessageTrailer = new Ice.Lib.Framework.EpiLabel();
            this.lblGrpSeparator = new Ice.Lib.Framework.EpiLabel();
            this.lblRcrdSeparator = new Ice.Lib.Framework.EpiLabel();
            this.lblDataFormat = new Ice.Lib.Framework.EpiLabel();
            this.txtDataFormat = new Ice.Lib.Framework.EpiTextBox();
            this.lblDimension = new Ice.Lib.Framework.EpiLabel();
            this.numStringLength = new Ice.Lib.Framework.EpiNumericEditor();
            this.numExtractSeq = new Ice.Lib.Framework.EpiNumericEditor();
            this.txtExtractComments = new Ice.Lib.Framework.EpiTextBox();
            this.lblExtractComments = new Ice.Lib.Framework.EpiLabel();
            this.lblIsFixedLength = new Ice.Lib.Framework.EpiLabel();
            this.chkIsFixedLength = new Ice.Lib.Framework.EpiCheckBox();
            this.lblDigitsInString = new Ice.Lib.Framework.EpiLabel();
            this.lblExtractSequence = new Ice.Lib.Framework.EpiLabel();
            this.lblDataIdentifier = new Ice.Lib.Framework.EpiLabel();
            this.txtDataIdentifier = new Ice.Lib.Framework.EpiTextBox();
            this.txtDataIdentifierDesc = new Ice.Lib.Framework.EpiTextBox();
            this.lblDataIdentifierDesc = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpBox)).BeginInit();
            this.grpBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMsgTrailer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrpSep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRecordSep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlIDExtractCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStringLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExtractSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtractComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFixedLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifierDesc)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDataIdentifierCode
            // 
            this.btnDataIdentifierCode.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnDataIdentifierCode.Location = new System.Drawing.Point(64, 23);
            this.btnDataIdentifierCode.Name = "btnDataIdentifierCode";
            this.btnDataIdentifierCode.Size = new System.Drawing.Size(168, 22);
            this.btnDataIdentifierCode.TabIndex = 0;
            this.btnDataIdentifierCode.TabStop = false;
            resources.ApplyResources(this.btnDataIdentifierCode, "btnDataIdentifierCode");
            this.btnDataIdentifierCode.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grpBox
            // 
            this.grpBox.Controls.Add(this.numMsgTrailer);
            this.grpBox.Controls.Add(this.numGrpSep);
            this.grpBox.Controls.Add(this.numRecordSep);
            this.grpBox.Controls.Add(this.cmbDimension);
            this.grpBox.Controls.Add(this.txtControlIDExtractCode);
            this.grpBox.Controls.Add(this.lblMessageTrailer);
            this.grpBox.Controls.Add(this.lblGrpSeparator);
            this.grpBox.Controls.Add(this.lblRcrdSeparator);
            this.grpBox.Controls.Add(this.lblDataFormat);
            this.grpBox.Controls.Add(this.txtDataFormat);
            this.grpBox.Controls.Add(this.lblDimension);
            this.grpBox.Controls.Add(this.numStringLength);
            this.grpBox.Controls.Add(this.numExtractSeq);
            this.grpBox.Controls.Add(this.txtExtractComments);
            this.grpBox.Controls.Add(this.lblExtractComments);
            this.grpBox.Controls.Add(this.lblIsFixedLength);
            this.grpBox.Controls.Add(this.chkIsFixedLength);
            this.grpBox.Controls.Add(this.lblDigitsInString);
            this.grpBox.Controls.Add(this.lblExtractSequence);
            this.grpBox.Controls.Add(this.lblDataIdentifier);
            this.grpBox.Controls.Add(this.txtDataIdentifier);
            this.grpBox.Controls.Add(this.txtDataIdentifierDesc);
            this.grpBox.Controls.Add(this.lblDataIdentifierDesc);
            this.grpBox.Controls.Add(this.btnDataIdentifierCode);
            this.grpBox.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
            this.grpBox.Location = new System.Drawing.Point(6, 6);
            this.grpBox.Name = "grpBox";
            this.grpBox.Size = new System.Drawing.Size(749, 370);
            this.grpBox.TabIndex = 1;
            // 
            // numMsgTrailer
            // 
            this.numMsgTrailer.AlwaysInEditMode = true;
            appearance1.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numMsgTrailer.Appearance = appearance1;
            this.numMsgTrailer.DBColumn = "EndOfTransmissionASCII";
            this.numMsgTrailer.EpiBinding = "ControlIDExtractHeader.EndOfTransmissionASCII";
            this.numMsgTrailer.EpiGuid = "878f3328-53aa-4075-9eb5-f7d1f7b99254";
            this.numMsgTrailer.EpiLabel = "lblMessageTrailer";
            this.numMsgTrailer.Location = new System.Drawing.Point(238, 223);
            this.numMsgTrailer.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numMsgTrailer.Name = "numMsgTrailer";
            this.numMsgTrailer.Nullable = true;
            this.numMsgTrailer.PromptChar = ' ';
            this.numMsgTrailer.Size = new System.Drawing.Size(38, 21);
            this.numMsgTrailer.TabIndex = 9;
            // 
            // numGrpSep
            // 
            this.numGrpSep.AlwaysInEditMode = true;
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numGrpSep.Appearance = appearance2;
            this.numGrpSep.DBColumn = "GroupSeparatorASCII";
            this.numGrpSep.EpiBinding = "ControlIDExtractHeader.GroupSeparatorASCII";
            this.numGrpSep.EpiGuid = "b91d6587-263e-4016-ba3f-aff242e48ec2";
            this.numGrpSep.EpiLabel = "lblGrpSeparator";
            this.numGrpSep.Location = new System.Drawing.Point(238, 198);
            this.numGrpSep.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numGrpSep.Name = "numGrpSep";
            this.numGrpSep.Nullable = true;
            this.numGrpSep.PromptChar = ' ';
            this.numGrpSep.Size = new System.Drawing.Size(38, 21);
            this.numGrpSep.TabIndex = 8;
            // 
            // numRecordSep
            // 
            this.numRecordSep.AlwaysInEditMode = true;
            appearance3.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numRecordSep.Appearance = appearance3;
            this.numRecordSep.DBColumn = "RecordSeparatorASCII";
            this.numRecordSep.EpiBinding = "ControlIDExtractHeader.RecordSeparatorASCII";
            this.numRecordSep.EpiGuid = "6da61d90-21c9-4f0a-8641-6d109a7a5a5f";
            this.numRecordSep.EpiLabel = "lblRcrdSeparator";
            this.numRecordSep.Location = new System.Drawing.Point(238, 173);
            this.numRecordSep.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numRecordSep.Name = "numRecordSep";
            this.numRecordSep.Nullable = true;
            this.numRecordSep.PromptChar = ' ';
            this.numRecordSep.Size = new System.Drawing.Size(38, 21);
            this.numRecordSep.TabIndex = 7;
            // 
            // cmbDimension
            // 
            this.cmbDimension.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbDimension.DBColumn = "Dimension";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbDimension.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbDimension.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbDimension.EpiBinding = "ControlIDExtractHeader.Dimension";
            this.cmbDimension.EpiGuid = "ab2d371e-117d-4f95-a5b0-fd9a9cff020b";
            this.cmbDimension.EpiLabel = "lblDimension";
            this.cmbDimension.Location = new System.Drawing.Point(238, 73);
            this.cmbDimension.Name = "cmbDimension";
            this.cmbDimension.RetrieveOnActivate = false;
            this.cmbDimension.Size = new System.Drawing.Size(38, 22);
            this.cmbDimension.TabIndex = 3;
            // 
            // txtControlIDExtractCode
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtControlIDExtractCode.Appearance = appearance4;
            this.txtControlIDExtractCode.AutoSize = false;
            this.txtControlIDExtractCode.DBColumn = "ControlIDExtractCode";
            this.txtControlIDExtractCode.EpiBinding = "ControlIDExtractHeader.ControlIDExtractCode";
            this.txtControlIDExtractCode.EpiGuid = "ea0a149b-d621-4448-9aec-a2c881191d50";
            this.txtControlIDExtractCode.EpiKeyField = true;
            this.txtControlIDExtractCode.EpiLabel = "btnDataIdentifierCode";
            this.txtControlIDExtractCode.Location = new System.Drawing.Point(238, 25);
            this.txtControlIDExtractCode.Name = "txtControlIDExtractCode";
            this.txtControlIDExtractCode.Size = new System.Drawing.Size(147, 20);
            this.txtControlIDExtractCode.TabIndex = 1;
            // 
            // lblMessageTrailer
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblMessageTrailer.Appearance = appearance5;
            this.lblMessageTrailer.EpiGuid = "567120af-b718-459d-87ff-af34b15651cc";
            this.lblMessageTrailer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMessageTrailer.Location = new System.Drawing.Point(19, 223);
            this.lblMessageTrailer.Name = "lblMessageTrailer";
            this.lblMessageTrailer.Size = new System.Drawing.Size(213, 20);
            this.lblMessageTrailer.TabIndex = 0;
            resources.ApplyResources(this.lblMessageTrailer, "lblMessageTrailer");
            // 
            // lblGrpSeparator
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblGrpSeparator.Appearance = appearance6;
            this.lblGrpSeparator.EpiGuid = "97eb53fd-45d2-49b1-896f-1330bd0d47d6";
            this.lblGrpSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblGrpSeparator.Location = new System.Drawing.Point(19, 198);
            this.lblGrpSeparator.Name = "lblGrpSeparator";
            this.lblGrpSeparator.Size = new System.Drawing.Size(213, 20);
            this.lblGrpSeparator.TabIndex = 0;
            resources.ApplyResources(this.lblGrpSeparator, "lblGrpSeparator");
            // 
            // lblRcrdSeparator
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblRcrdSeparator.Appearance = appearance7;
            this.lblRcrdSeparator.EpiGuid = "9ace9a96-8850-475c-ba02-4ec55c2fef7b";
            this.lblRcrdSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRcrdSeparator.Location = new System.Drawing.Point(19, 173);
            this.lblRcrdSeparator.Name = "lblRcrdSeparator";
            this.lblRcrdSeparator.Size = new System.Drawing.Size(213, 20);
            this.lblRcrdSeparator.TabIndex = 0;
            resources.ApplyResources(this.lblRcrdSeparator, "lblRcrdSeparator");
            // 
            // lblDataFormat
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblDataFormat.Appearance = appearance8;
            this.lblDataFormat.EpiGuid = "b187b7fa-86ab-4702-a4c3-6d0057f45d0b";
            this.lblDataFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataFormat.Location = new System.Drawing.Point(19, 148);
            this.lblDataFormat.Name = "lblDataFormat";
            this.lblDataFormat.Size = new System.Drawing.Size(213, 20);
            this.lblDataFormat.TabIndex = 0;
            resources.ApplyResources(this.lblDataFormat, "lblDataFormat");
            // 
            // txtDataFormat
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.txtDataFormat.Appearance = appearance9;
            this.txtDataFormat.AutoSize = false;
            this.txtDataFormat.DBColumn = "DataFormat";
            this.txtDataFormat.EpiBinding = "ControlIDExtractHeader.DataFormat";
            this.txtDataFormat.EpiGuid = "603cd20b-c731-4d3a-864d-c000b9d34685";
            this.txtDataFormat.EpiLabel = "lblDataFormat";
            this.txtDataFormat.Location = new System.Drawing.Point(238, 148);
            this.txtDataFormat.Name = "txtDataFormat";
            this.txtDataFormat.Size = new System.Drawing.Size(38, 21);
            this.txtDataFormat.TabIndex = 6;
            // 
            // lblDimension
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblDimension.Appearance = appearance10;
            this.lblDimension.EpiGuid = "e6334e18-3723-4005-aeb4-b6d65c0f3aae";
            this.lblDimension.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDimension.Location = new System.Drawing.Point(7, 71);
            this.lblDimension.Name = "lblDimension";
            this.lblDimension.Size = new System.Drawing.Size(225, 20);
            this.lblDimension.TabIndex = 0;
            resources.ApplyResources(this.lblDimension, "lblDimension");
            // 
            // numStringLength
            // 
            this.numStringLength.AlwaysInEditMode = true;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numStringLength.Appearance = appearance11;
            this.numStringLength.DBColumn = "DigitsInString";
            this.numStringLength.EpiBinding = "ControlIDExtractHeader.DigitsInString";
            this.numStringLength.EpiGuid = "eb57d6e8-0347-48d2-949e-ae9433c1eb5e";
            this.numStringLength.EpiLabel = "lblDigitsInString";
            this.numStringLength.Location = new System.Drawing.Point(569, 147);
            this.numStringLength.MaskInput = "-nnnn";
            this.numStringLength.Name = "numStringLength";
            this.numStringLength.Nullable = true;
            this.numStringLength.PromptChar = ' ';
            this.numStringLength.Size = new System.Drawing.Size(38, 21);
            this.numStringLength.TabIndex = 12;
            // 
            // numExtractSeq
            // 
            this.numExtractSeq.AlwaysInEditMode = true;
            appearance12.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numExtractSeq.Appearance = appearance12;
            this.numExtractSeq.DBColumn = "ExtractSequence";
            this.numExtractSeq.EpiBinding = "ControlIDExtractHeader.ExtractSequence";
            this.numExtractSeq.EpiGuid = "e97a4867-8677-4e27-965e-6f5dbb14b185";
            this.numExtractSeq.EpiLabel = "lblExtractSequence";
            this.numExtractSeq.Location = new System.Drawing.Point(238, 123);
            this.numExtractSeq.MaskInput = "-nnnn";
            this.numExtractSeq.Name = "numExtractSeq";
            this.numExtractSeq.Nullable = true;
            this.numExtractSeq.PromptChar = ' ';
            this.numExtractSeq.Size = new System.Drawing.Size(38, 21);
            this.numExtractSeq.TabIndex = 5;
            // 
            // txtExtractComments
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.txtExtractComments.Appearance = appearance13;
            this.txtExtractComments.AutoSize = false;
            this.txtExtractComments.DBColumn = "ExtractComments";
            this.txtExtractComments.EpiBinding = "ControlIDExtractHeader.ExtractComments";
            this.txtExtractComments.EpiGuid = "EB1DEC70-9EC2-4712-AC80-0F700562F27C";
            this.txtExtractComments.EpiLabel = "lblExtractComments";
            this.txtExtractComments.Location = new System.Drawing.Point(238, 248);
            this.txtExtractComments.Multiline = true;
            this.txtExtractComments.Name = "txtExtractComments";
            this.txtExtractComments.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExtractComments.Size = new System.Drawing.Size(369, 97);
            this.txtExtractComments.TabIndex = 10;
            // 
            // lblExtractComments
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblExtractComments.Appearance = appearance14;
            this.lblExtractComments.EpiGuid = "476C70AA-7ABB-4967-962A-6B542280EE76";
            this.lblExtractComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExtractComments.Location = new System.Drawing.Point(4, 250);
            this.lblExtractComments.Name = "lblExtractComments";
            this.lblExtractComments.Size = new System.Drawing.Size(228, 18);
            this.lblExtractComments.TabIndex = 0;
            resources.ApplyResources(this.lblExtractComments, "lblExtractComments");
            // 
            // lblIsFixedLength
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblIsFixedLength.Appearance = appearance15;
            this.lblIsFixedLength.EpiGuid = "ed9802fd-ad68-41e5-8d1a-41d6a9eba338";
            this.lblIsFixedLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIsFixedLength.Location = new System.Drawing.Point(364, 122);
            this.lblIsFixedLength.Name = "lblIsFixedLength";
            this.lblIsFixedLength.Size = new System.Drawing.Size(201, 18);
            this.lblIsFixedLength.TabIndex = 0;
            resources.ApplyResources(this.lblIsFixedLength, "lblIsFixedLength");
            // 
            // chkIsFixedLength
            // 
            this.chkIsFixedLength.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIsFixedLength.DBColumn = "IsFixedLength";
            this.chkIsFixedLength.EpiBinding = "ControlIDExtractHeader.IsFixedLength";
            this.chkIsFixedLength.EpiGuid = "817f5b59-4597-482d-ad49-7b7f1f293ba5";
            this.chkIsFixedLength.EpiLabel = "lblIsFixedLength";
            this.chkIsFixedLength.Location = new System.Drawing.Point(569, 124);
            this.chkIsFixedLength.Name = "chkIsFixedLength";
            this.chkIsFixedLength.Size = new System.Drawing.Size(16, 17);
            this.chkIsFixedLength.TabIndex = 11;
            // 
            // lblDigitsInString
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblDigitsInString.Appearance = appearance16;
            this.lblDigitsInString.EpiGuid = "371b552f-fddd-4516-b851-21a9819a95f0";
            this.lblDigitsInString.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDigitsInString.Location = new System.Drawing.Point(376, 147);
            this.lblDigitsInString.Name = "lblDigitsInString";
            this.lblDigitsInString.Size = new System.Drawing.Size(189, 18);
            this.lblDigitsInString.TabIndex = 0;
            resources.ApplyResources(this.lblDigitsInString, "lblDigitsInString");
            // 
            // lblExtractSequence
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblExtractSequence.Appearance = appearance17;
            this.lblExtractSequence.EpiGuid = "d18e485d-ce43-40c1-9b5d-a8074fecc135";
            this.lblExtractSequence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExtractSequence.Location = new System.Drawing.Point(4, 124);
            this.lblExtractSequence.Name = "lblExtractSequence";
            this.lblExtractSequence.Size = new System.Drawing.Size(228, 18);
            this.lblExtractSequence.TabIndex = 0;
            resources.ApplyResources(this.lblExtractSequence, "lblExtractSequence");
            // 
            // lblDataIdentifier
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblDataIdentifier.Appearance = appearance18;
            this.lblDataIdentifier.EpiGuid = "6499368b-877c-4239-8624-c4d83e9570f9";
            this.lblDataIdentifier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataIdentifier.Location = new System.Drawing.Point(4, 98);
            this.lblDataIdentifier.Name = "lblDataIdentifier";
            this.lblDataIdentifier.Size = new System.Drawing.Size(228, 18);
            this.lblDataIdentifier.TabIndex = 0;
            resources.ApplyResources(this.lblDataIdentifier, "lblDataIdentifier");
            // 
            // txtDataIdentifier
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.txtDataIdentifier.Appearance = appearance19;
            this.txtDataIdentifier.AutoSize = false;
            this.txtDataIdentifier.DBColumn = "DataIdentifier";
            this.txtDataIdentifier.EpiBinding = "ControlIDExtractHeader.DataIdentifier";
            this.txtDataIdentifier.EpiGuid = "b70872bf-8d59-4811-8568-7b85317a69a7";
            this.txtDataIdentifier.EpiLabel = "lblDataIdentifier";
            this.txtDataIdentifier.Location = new System.Drawing.Point(238, 99);
            this.txtDataIdentifier.Name = "txtDataIdentifier";
            this.txtDataIdentifier.Size = new System.Drawing.Size(369, 20);
            this.txtDataIdentifier.TabIndex = 4;
            // 
            // txtDataIdentifierDesc
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.txtDataIdentifierDesc.Appearance = appearance20;
            this.txtDataIdentifierDesc.AutoSize = false;
            this.txtDataIdentifierDesc.DBColumn = "ControlIDExtractDesc";
            this.txtDataIdentifierDesc.EpiBinding = "ControlIDExtractHeader.ControlIDExtractDesc";
            this.txtDataIdentifierDesc.EpiGuid = "ca4a1c2d-8a6c-457c-a02a-95f0d376f8c8";
            this.txtDataIdentifierDesc.EpiLabel = "lblDataIdentifierDesc";
            this.txtDataIdentifierDesc.Location = new System.Drawing.Point(238, 49);
            this.txtDataIdentifierDesc.Name = "txtDataIdentifierDesc";
            this.txtDataIdentifierDesc.Size = new System.Drawing.Size(369, 20);
            this.txtDataIdentifierDesc.TabIndex = 2;
            // 
            // lblDataIdentifierDesc
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblDataIdentifierDesc.Appearance = appearance21;
            this.lblDataIdentifierDesc.EpiGuid = "77bdd96b-7c51-472a-ab56-68a96dac352d";
            this.lblDataIdentifierDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataIdentifierDesc.Location = new System.Drawing.Point(4, 49);
            this.lblDataIdentifierDesc.Name = "lblDataIdentifierDesc";
            this.lblDataIdentifierDesc.Size = new System.Drawing.Size(228, 18);
            this.lblDataIdentifierDesc.TabIndex = 0;
            resources.ApplyResources(this.lblDataIdentifierDesc, "lblDataIdentifierDesc");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpBox);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(761, 389);
            this.Controls.SetChildIndex(this.grpBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpBox)).EndInit();
            this.grpBox.ResumeLayout(false);
            this.grpBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMsgTrailer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrpSep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRecordSep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlIDExtractCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStringLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExtractSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtractComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFixedLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifierDesc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public EpiButton btnDataIdentifierCode;
        private EpiGroupBox grpBox;
        private EpiLabel lblDataIdentifierDesc;
        public EpiTextBox txtDataIdentifierDesc;
        private EpiLabel lblDataIdentifier;
        public EpiTextBox txtDataIdentifier;
        private EpiLabel lblDigitsInString;
        private EpiLabel lblExtractSequence;
        private EpiTextBox txtExtractComments;
        private EpiLabel lblExtractComments;
        private EpiLabel lblIsFixedLength;
        private EpiCheckBox chkIsFixedLength;
        public EpiNumericEditor numStringLength;
        public EpiNumericEditor numExtractSeq;
        private EpiLabel lblDimension;
        private EpiLabel lblDataFormat;
        private EpiTextBox txtDataFormat;
        private EpiLabel lblMessageTrailer;
        private EpiLabel lblGrpSeparator;
        private EpiLabel lblRcrdSeparator;
        /// <summary>
        /// Key field; its caption is the button btnDataIdentifierCode, not a label.
        /// </summary>
        public EpiTextBox txtControlIDExtractCode;
        public EpiUltraCombo cmbDimension;
        private EpiNumericEditor numMsgTrailer;
        private EpiNumericEditor numGrpSep;
        private EpiNumericEditor numRecordSep;
        private System.ComponentModel.IContainer components;
    }
}
