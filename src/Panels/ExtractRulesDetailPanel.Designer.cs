namespace Erp.UI.App.ControlIDExtractEntry.Panels
{
    partial class ExtractRulesDetailPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractRulesDetailPanel));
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.grpExtractRules = new Ice.Lib.Framework.EpiGroupBox();
            this.numDigitsFromRight = new Ice.Lib.Framework.EpiNumericEditor();
            this.shpActive = new Ice.Lib.Framework.EpiShape();
            this.chkInactive = new Ice.Lib.Framework.EpiCheckBox();
            this.txtExtractComments = new Ice.Lib.Framework.EpiTextBox();
            this.lblExtractComments = new Ice.Lib.Framework.EpiLabel();
            this.numDigitsInString = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblNumDigitsInString = new Ice.Lib.Framework.EpiLabel();
            this.chkIsFixedLength = new Ice.Lib.Framework.EpiCheckBox();
            this.lblIsFixedLength = new Ice.Lib.Framework.EpiLabel();
            this.numScanMaxLength = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblScanMaxLength = new Ice.Lib.Framework.EpiLabel();
            this.lblScanMinLength = new Ice.Lib.Framework.EpiLabel();
            this.numScanMinLength = new Ice.Lib.Framework.EpiNumericEditor();
            this.numExtractSeq = new Ice.Lib.Framework.EpiNumericEditor();
            this.txtDataIdentifier = new Ice.Lib.Framework.EpiTextBox();
            this.txtDataIdentifierDesc = new Ice.Lib.Framework.EpiTextBox();
            this.txtDataIdentifierCode = new Ice.Lib.Framework.EpiTextBox();
            this.lblDigitsToExtractFromRt = new Ice.Lib.Framework.EpiLabel();
            this.lblExtSeq = new Ice.Lib.Framework.EpiLabel();
            this.lblDataIdentifier = new Ice.Lib.Framework.EpiLabel();
            this.lblDataIdentifierDesc = new Ice.Lib.Framework.EpiLabel();
            this.lblDataIDCode = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtractRules)).BeginInit();
            this.grpExtractRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDigitsFromRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtractComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDigitsInString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFixedLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScanMaxLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScanMinLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExtractSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifierDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifierCode)).BeginInit();
            this.SuspendLayout();
            // 
            // grpExtractRules
            // 
            this.grpExtractRules.Controls.Add(this.numDigitsFromRight);
            this.grpExtractRules.Controls.Add(this.shpActive);
            this.grpExtractRules.Controls.Add(this.chkInactive);
            this.grpExtractRules.Controls.Add(this.txtExtractComments);
            this.grpExtractRules.Controls.Add(this.lblExtractComments);
            this.grpExtractRules.Controls.Add(this.numDigitsInString);
            this.grpExtractRules.Controls.Add(this.lblNumDigitsInString);
            this.grpExtractRules.Controls.Add(this.chkIsFixedLength);
            this.grpExtractRules.Controls.Add(this.lblIsFixedLength);
            this.grpExtractRules.Controls.Add(this.numScanMaxLength);
            this.grpExtractRules.Controls.Add(this.lblScanMaxLength);
            this.grpExtractRules.Controls.Add(this.lblScanMinLength);
            this.grpExtractRules.Controls.Add(this.numScanMinLength);
            this.grpExtractRules.Controls.Add(this.numExtractSeq);
            this.grpExtractRules.Controls.Add(this.txtDataIdentifier);
            this.grpExtractRules.Controls.Add(this.txtDataIdentifierDesc);
            this.grpExtractRules.Controls.Add(this.txtDataIdentifierCode);
            this.grpExtractRules.Controls.Add(this.lblDigitsToExtractFromRt);
            this.grpExtractRules.Controls.Add(this.lblExtSeq);
            this.grpExtractRules.Controls.Add(this.lblDataIdentifier);
            this.grpExtractRules.Controls.Add(this.lblDataIdentifierDesc);
            this.grpExtractRules.Controls.Add(this.lblDataIDCode);
            this.grpExtractRules.EpiGuid = "f493fa02-db28-41c5-a6e6-460cb3fb5de9";
            this.grpExtractRules.Location = new System.Drawing.Point(3, 3);
            this.grpExtractRules.Name = "grpExtractRules";
            this.grpExtractRules.Size = new System.Drawing.Size(682, 371);
            this.grpExtractRules.TabIndex = 16;
            resources.ApplyResources(this.grpExtractRules, "grpExtractRules");
            // 
            // numDigitsFromRight
            // 
            this.numDigitsFromRight.AlwaysInEditMode = true;
            appearance1.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numDigitsFromRight.Appearance = appearance1;
            this.numDigitsFromRight.DBColumn = "DigitsToExtract";
            this.numDigitsFromRight.EpiBinding = "ControlIDExtractPCID.DigitsToExtract";
            this.numDigitsFromRight.EpiGuid = "14a83e11-1033-46e8-8ef5-27ab36dbfca3";
            this.numDigitsFromRight.EpiLabel = "lblDigitsToExtractFromRt";
            this.numDigitsFromRight.Location = new System.Drawing.Point(254, 190);
            this.numDigitsFromRight.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numDigitsFromRight.Name = "numDigitsFromRight";
            this.numDigitsFromRight.Nullable = true;
            this.numDigitsFromRight.PromptChar = ' ';
            this.numDigitsFromRight.Size = new System.Drawing.Size(33, 21);
            this.numDigitsFromRight.TabIndex = 7;
            // 
            // shpActive
            // 
            this.shpActive.DBColumn = "shpActive";
            resources.ApplyResources(this.shpActive, "shpActive");
            this.shpActive.EpiBinding = "ControlIDExtractPCID.shpActive";
            this.shpActive.EpiGuid = "6a88cd5a-5a30-4e35-a2b7-014359943691";
            this.shpActive.EpiTransaction = null;
            this.shpActive.Location = new System.Drawing.Point(492, 29);
            this.shpActive.Name = "shpActive";
            this.shpActive.Size = new System.Drawing.Size(150, 21);
            this.shpActive.TabIndex = 0;
            // 
            // chkInactive
            // 
            this.chkInactive.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkInactive.DBColumn = "Active";
            this.chkInactive.EpiBinding = "ControlIDExtractPCID.Active";
            this.chkInactive.EpiGuid = "98adfa12-7014-4509-8fbd-52fc32b5692f";
            this.chkInactive.EpiLabel = "shpActive";
            this.chkInactive.Location = new System.Drawing.Point(648, 29);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(16, 17);
            this.chkInactive.TabIndex = 11;
            // 
            // txtExtractComments
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtExtractComments.Appearance = appearance2;
            this.txtExtractComments.AutoSize = false;
            this.txtExtractComments.DBColumn = "ExtractComments";
            this.txtExtractComments.EpiBinding = "ControlIDExtractPCID.ExtractComments";
            this.txtExtractComments.EpiGuid = "984e0b8d-355a-4e19-bf2a-2d982a6a5b3a";
            this.txtExtractComments.EpiLabel = "lblExtractComments";
            this.txtExtractComments.Location = new System.Drawing.Point(254, 266);
            this.txtExtractComments.Multiline = true;
            this.txtExtractComments.Name = "txtExtractComments";
            this.txtExtractComments.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExtractComments.Size = new System.Drawing.Size(369, 97);
            this.txtExtractComments.TabIndex = 10;
            // 
            // lblExtractComments
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblExtractComments.Appearance = appearance3;
            this.lblExtractComments.EpiGuid = "f42802da-63be-454b-a4b4-49cbc05dca47";
            this.lblExtractComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExtractComments.Location = new System.Drawing.Point(20, 266);
            this.lblExtractComments.Name = "lblExtractComments";
            this.lblExtractComments.Size = new System.Drawing.Size(228, 18);
            this.lblExtractComments.TabIndex = 0;
            resources.ApplyResources(this.lblExtractComments, "lblExtractComments");
            // 
            // numDigitsInString
            // 
            this.numDigitsInString.AlwaysInEditMode = true;
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numDigitsInString.Appearance = appearance4;
            this.numDigitsInString.DBColumn = "DigitsInString";
            this.numDigitsInString.EpiBinding = "ControlIDExtractPCID.DigitsInString";
            this.numDigitsInString.EpiGuid = "049bd68b-0550-4524-a36c-73d0a0dc6135";
            this.numDigitsInString.EpiLabel = "lblNumDigitsInString";
            this.numDigitsInString.Location = new System.Drawing.Point(254, 240);
            this.numDigitsInString.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numDigitsInString.Name = "numDigitsInString";
            this.numDigitsInString.Nullable = true;
            this.numDigitsInString.PromptChar = ' ';
            this.numDigitsInString.Size = new System.Drawing.Size(33, 21);
            this.numDigitsInString.TabIndex = 9;
            // 
            // lblNumDigitsInString
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblNumDigitsInString.Appearance = appearance5;
            this.lblNumDigitsInString.EpiGuid = "a6908b0c-5db3-4318-9072-966750ce910d";
            this.lblNumDigitsInString.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNumDigitsInString.Location = new System.Drawing.Point(30, 240);
            this.lblNumDigitsInString.Name = "lblNumDigitsInString";
            this.lblNumDigitsInString.Size = new System.Drawing.Size(218, 20);
            this.lblNumDigitsInString.TabIndex = 0;
            resources.ApplyResources(this.lblNumDigitsInString, "lblNumDigitsInString");
            // 
            // chkIsFixedLength
            // 
            this.chkIsFixedLength.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIsFixedLength.DBColumn = "IsFixedLength";
            this.chkIsFixedLength.EpiBinding = "ControlIDExtractPCID.IsFixedLength";
            this.chkIsFixedLength.EpiGuid = "7688d889-8be9-4e48-a518-26433527c727";
            this.chkIsFixedLength.EpiLabel = "lblIsFixedLength";
            this.chkIsFixedLength.Location = new System.Drawing.Point(254, 217);
            this.chkIsFixedLength.Name = "chkIsFixedLength";
            this.chkIsFixedLength.Size = new System.Drawing.Size(16, 17);
            this.chkIsFixedLength.TabIndex = 8;
            resources.ApplyResources(this.chkIsFixedLength, "chkIsFixedLength");
            // 
            // lblIsFixedLength
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblIsFixedLength.Appearance = appearance6;
            this.lblIsFixedLength.EpiGuid = "82ad7665-3d57-49b1-aa5c-12273f814e8a";
            this.lblIsFixedLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIsFixedLength.Location = new System.Drawing.Point(30, 214);
            this.lblIsFixedLength.Name = "lblIsFixedLength";
            this.lblIsFixedLength.Size = new System.Drawing.Size(218, 20);
            this.lblIsFixedLength.TabIndex = 0;
            resources.ApplyResources(this.lblIsFixedLength, "lblIsFixedLength");
            // 
            // numScanMaxLength
            // 
            this.numScanMaxLength.AlwaysInEditMode = true;
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numScanMaxLength.Appearance = appearance7;
            this.numScanMaxLength.DBColumn = "ScanMaxLength";
            this.numScanMaxLength.EpiBinding = "ControlIDExtractPCID.ScanMaxLength";
            this.numScanMaxLength.EpiGuid = "ab473ee2-be3e-4abf-966a-f44412d809db";
            this.numScanMaxLength.EpiLabel = "lblScanMaxLength";
            this.numScanMaxLength.Location = new System.Drawing.Point(254, 135);
            this.numScanMaxLength.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numScanMaxLength.Name = "numScanMaxLength";
            this.numScanMaxLength.Nullable = true;
            this.numScanMaxLength.PromptChar = ' ';
            this.numScanMaxLength.Size = new System.Drawing.Size(33, 21);
            this.numScanMaxLength.TabIndex = 5;
            // 
            // lblScanMaxLength
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblScanMaxLength.Appearance = appearance8;
            this.lblScanMaxLength.EpiGuid = "a91195e4-580b-4b22-a284-e4ddfd73421d";
            this.lblScanMaxLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblScanMaxLength.Location = new System.Drawing.Point(30, 134);
            this.lblScanMaxLength.Name = "lblScanMaxLength";
            this.lblScanMaxLength.Size = new System.Drawing.Size(218, 20);
            this.lblScanMaxLength.TabIndex = 0;
            resources.ApplyResources(this.lblScanMaxLength, "lblScanMaxLength");
            // 
            // lblScanMinLength
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblScanMinLength.Appearance = appearance9;
            this.lblScanMinLength.EpiGuid = "401a49ed-4c81-4f82-be8f-15cafd8682fc";
            this.lblScanMinLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblScanMinLength.Location = new System.Drawing.Point(30, 162);
            this.lblScanMinLength.Name = "lblScanMinLength";
            this.lblScanMinLength.Size = new System.Drawing.Size(218, 20);
            this.lblScanMinLength.TabIndex = 0;
            resources.ApplyResources(this.lblScanMinLength, "lblScanMinLength");
            // 
            // numScanMinLength
            // 
            this.numScanMinLength.AlwaysInEditMode = true;
            appearance10.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numScanMinLength.Appearance = appearance10;
            this.numScanMinLength.DBColumn = "ScanMinLength";
            this.numScanMinLength.EpiBinding = "ControlIDExtractPCID.ScanMinLength";
            this.numScanMinLength.EpiGuid = "41eafc0c-9ebc-488e-ac4a-26654e8183bb";
            this.numScanMinLength.EpiLabel = "lblScanMinLength";
            this.numScanMinLength.Location = new System.Drawing.Point(254, 162);
            this.numScanMinLength.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numScanMinLength.Name = "numScanMinLength";
            this.numScanMinLength.Nullable = true;
            this.numScanMinLength.PromptChar = ' ';
            this.numScanMinLength.Size = new System.Drawing.Size(33, 21);
            this.numScanMinLength.TabIndex = 6;
            // 
            // numExtractSeq
            // 
            this.numExtractSeq.AlwaysInEditMode = true;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numExtractSeq.Appearance = appearance11;
            this.numExtractSeq.DBColumn = "ExtractSequence";
            this.numExtractSeq.EpiBinding = "ControlIDExtractPCID.ExtractSequence";
            this.numExtractSeq.EpiGuid = "3446C10A-48D8-4A2C-8D40-D71E1A815F2C";
            this.numExtractSeq.EpiLabel = "lblExtSeq";
            this.numExtractSeq.Location = new System.Drawing.Point(254, 108);
            this.numExtractSeq.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numExtractSeq.Name = "numExtractSeq";
            this.numExtractSeq.Nullable = true;
            this.numExtractSeq.PromptChar = ' ';
            this.numExtractSeq.Size = new System.Drawing.Size(33, 21);
            this.numExtractSeq.TabIndex = 4;
            // 
            // txtDataIdentifier
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.txtDataIdentifier.Appearance = appearance12;
            this.txtDataIdentifier.AutoSize = false;
            this.txtDataIdentifier.DBColumn = "DataIdentifier";
            this.txtDataIdentifier.EpiBinding = "ControlIDExtractPCID.DataIdentifier";
            this.txtDataIdentifier.EpiGuid = "6C86D8D9-AEE6-4F21-9B89-E9A76D35477C";
            this.txtDataIdentifier.EpiLabel = "lblDataIdentifier";
            this.txtDataIdentifier.Location = new System.Drawing.Point(254, 82);
            this.txtDataIdentifier.Name = "txtDataIdentifier";
            this.txtDataIdentifier.Size = new System.Drawing.Size(410, 21);
            this.txtDataIdentifier.TabIndex = 3;
            // 
            // txtDataIdentifierDesc
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.txtDataIdentifierDesc.Appearance = appearance13;
            this.txtDataIdentifierDesc.AutoSize = false;
            this.txtDataIdentifierDesc.DBColumn = "DataIdentifierDesc";
            this.txtDataIdentifierDesc.EpiBinding = "ControlIDExtractPCID.DataIdentifierDesc";
            this.txtDataIdentifierDesc.EpiGuid = "2b33f80b-e3ff-4e80-9cba-4311295ba514";
            this.txtDataIdentifierDesc.EpiLabel = "lblDataIdentifierDesc";
            this.txtDataIdentifierDesc.Location = new System.Drawing.Point(254, 55);
            this.txtDataIdentifierDesc.Name = "txtDataIdentifierDesc";
            this.txtDataIdentifierDesc.Size = new System.Drawing.Size(410, 21);
            this.txtDataIdentifierDesc.TabIndex = 2;
            // 
            // txtDataIdentifierCode
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.txtDataIdentifierCode.Appearance = appearance14;
            this.txtDataIdentifierCode.AutoSize = false;
            this.txtDataIdentifierCode.DBColumn = "DataIdentifierCode";
            this.txtDataIdentifierCode.EpiBinding = "ControlIDExtractPCID.DataIdentifierCode";
            this.txtDataIdentifierCode.EpiGuid = "1961CA12-98A8-4031-A5C9-3D6EE86A8D1B";
            this.txtDataIdentifierCode.EpiLabel = "lblDataIDCode";
            this.txtDataIdentifierCode.Location = new System.Drawing.Point(254, 29);
            this.txtDataIdentifierCode.Name = "txtDataIdentifierCode";
            this.txtDataIdentifierCode.Size = new System.Drawing.Size(161, 21);
            this.txtDataIdentifierCode.TabIndex = 1;
            // 
            // lblDigitsToExtractFromRt
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblDigitsToExtractFromRt.Appearance = appearance15;
            this.lblDigitsToExtractFromRt.EpiGuid = "9c031b08-6dc5-47df-8336-31016752da6f";
            this.lblDigitsToExtractFromRt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDigitsToExtractFromRt.Location = new System.Drawing.Point(30, 188);
            this.lblDigitsToExtractFromRt.Name = "lblDigitsToExtractFromRt";
            this.lblDigitsToExtractFromRt.Size = new System.Drawing.Size(218, 20);
            this.lblDigitsToExtractFromRt.TabIndex = 0;
            resources.ApplyResources(this.lblDigitsToExtractFromRt, "lblDigitsToExtractFromRt");
            // 
            // lblExtSeq
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblExtSeq.Appearance = appearance16;
            this.lblExtSeq.EpiGuid = "7061BAD4-2C9B-4407-A406-90D93516C6CE";
            this.lblExtSeq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExtSeq.Location = new System.Drawing.Point(30, 107);
            this.lblExtSeq.Name = "lblExtSeq";
            this.lblExtSeq.Size = new System.Drawing.Size(218, 20);
            this.lblExtSeq.TabIndex = 0;
            resources.ApplyResources(this.lblExtSeq, "lblExtSeq");
            // 
            // lblDataIdentifier
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblDataIdentifier.Appearance = appearance17;
            this.lblDataIdentifier.EpiGuid = "A1584BF2-1D25-4966-B007-F18F6708DB2D";
            this.lblDataIdentifier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataIdentifier.Location = new System.Drawing.Point(30, 81);
            this.lblDataIdentifier.Name = "lblDataIdentifier";
            this.lblDataIdentifier.Size = new System.Drawing.Size(218, 20);
            this.lblDataIdentifier.TabIndex = 0;
            resources.ApplyResources(this.lblDataIdentifier, "lblDataIdentifier");
            // 
            // lblDataIdentifierDesc
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblDataIdentifierDesc.Appearance = appearance18;
            this.lblDataIdentifierDesc.EpiGuid = "1057cfa2-b520-4c8a-8d89-878021513b1f";
            this.lblDataIdentifierDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataIdentifierDesc.Location = new System.Drawing.Point(30, 55);
            this.lblDataIdentifierDesc.Name = "lblDataIdentifierDesc";
            this.lblDataIdentifierDesc.Size = new System.Drawing.Size(218, 20);
            this.lblDataIdentifierDesc.TabIndex = 1;
            resources.ApplyResources(this.lblDataIdentifierDesc, "lblDataIdentifierDesc");
            // 
            // lblDataIDCode
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblDataIDCode.Appearance = appearance19;
            this.lblDataIDCode.EpiGuid = "40f40477-fe5d-479f-966a-6fc3256fab8b";
            this.lblDataIDCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataIDCode.Location = new System.Drawing.Point(30, 29);
            this.lblDataIDCode.Name = "lblDataIDCode";
            this.lblDataIDCode.Size = new System.Drawing.Size(218, 20);
            this.lblDataIDCode.TabIndex = 0;
            resources.ApplyResources(this.lblDataIDCode, "lblDataIDCode");
            // 
            // ExtractRulesDetailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpExtractRules);
            this.Name = "ExtractRulesDetailPanel";
            this.Size = new System.Drawing.Size(688, 378);
            this.Controls.SetChildIndex(this.grpExtractRules, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpExtractRules)).EndInit();
            this.grpExtractRules.ResumeLayout(false);
            this.grpExtractRules.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDigitsFromRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtractComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDigitsInString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFixedLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScanMaxLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScanMinLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExtractSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifierDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataIdentifierCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Ice.Lib.Framework.EpiGroupBox grpExtractRules;
        private Ice.Lib.Framework.EpiLabel lblDataIDCode;
        private Ice.Lib.Framework.EpiLabel lblDataIdentifierDesc;
        private Ice.Lib.Framework.EpiLabel lblDataIdentifier;
        private Ice.Lib.Framework.EpiLabel lblExtSeq;
        private Ice.Lib.Framework.EpiLabel lblDigitsToExtractFromRt;
        private Ice.Lib.Framework.EpiNumericEditor numScanMinLength;
        private Ice.Lib.Framework.EpiNumericEditor numExtractSeq;
        private Ice.Lib.Framework.EpiTextBox txtDataIdentifier;
        private Ice.Lib.Framework.EpiTextBox txtDataIdentifierDesc;
        public Ice.Lib.Framework.EpiTextBox txtDataIdentifierCode;
        private Ice.Lib.Framework.EpiLabel lblScanMinLength;
        private Ice.Lib.Framework.EpiNumericEditor numScanMaxLength;
        private Ice.Lib.Framework.EpiLabel lblScanMaxLength;
        private Ice.Lib.Framework.EpiLabel lblIsFixedLength;
        private Ice.Lib.Framework.EpiCheckBox chkIsFixedLength;
        private Ice.Lib.Framework.EpiLabel lblNumDigitsInString;
        private Ice.Lib.Framework.EpiNumericEditor numDigitsInString;
        private Ice.Lib.Framework.EpiTextBox txtExtractComments;
        private Ice.Lib.Framework.EpiLabel lblExtractComments;
        private Ice.Lib.Framework.EpiShape shpActive;
        private Ice.Lib.Framework.EpiCheckBox chkInactive;
        private Ice.Lib.Framework.EpiNumericEditor numDigitsFromRight;
    }
}
