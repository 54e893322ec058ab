namespace Gag
{
    partial class MDIParent1 {
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Gag.MDIParent1));
            this.outputFile = new global::System.Windows.Forms.CheckBox();
            this.tableIn = new global::System.Windows.Forms.Label();
            this.labelFilePath = new global::System.Windows.Forms.Label();
            this.progressInstructions = new global::System.Windows.Forms.ListView();
            this.PHT = new global::System.Windows.Forms.DataGridView();
            this.currentInstruction = new global::System.Windows.Forms.Label();
            this.textCurrentInstruction = new global::System.Windows.Forms.Label();
            this.editFilePath = new global::System.Windows.Forms.TextBox();
            this.btnOpenFile = new global::System.Windows.Forms.Button();
            this.binaryCheckBox = new global::System.Windows.Forms.CheckBox();
            this.editTableIn = new global::System.Windows.Forms.TextBox();
            this.totalInstructions = new global::System.Windows.Forms.Label();
            this.textTotalInstructions = new global::System.Windows.Forms.Label();
            this.currentInstruction1 = new global::System.Windows.Forms.Label();
            this.textCurrentInstruction1 = new global::System.Windows.Forms.Label();
            this.JumpNotMade = new global::System.Windows.Forms.Label();
            this.textJumpNotMade = new global::System.Windows.Forms.Label();
            this.JumpMade = new global::System.Windows.Forms.Label();
            this.textJumpMade = new global::System.Windows.Forms.Label();
            this.Instructions = new global::System.Windows.Forms.Label();
            this.textInstructions = new global::System.Windows.Forms.Label();
            this.CorrectPred = new global::System.Windows.Forms.Label();
            this.textCorrectPred = new global::System.Windows.Forms.Label();
            this.IncorrectPred = new global::System.Windows.Forms.Label();
            this.textIncorrectPred = new global::System.Windows.Forms.Label();
            this.Miss = new global::System.Windows.Forms.Label();
            this.textMiss = new global::System.Windows.Forms.Label();
            this.Hit = new global::System.Windows.Forms.Label();
            this.textHit = new global::System.Windows.Forms.Label();
            this.PCHR = new global::System.Windows.Forms.Label();
            this.textPCHR = new global::System.Windows.Forms.Label();
            this.IncorrectPredButTarget = new global::System.Windows.Forms.Label();
            this.textIncorrectPredButTarget = new global::System.Windows.Forms.Label();
            this.HR = new global::System.Windows.Forms.Label();
            this.textHR = new global::System.Windows.Forms.Label();
            this.currentInstruction2 = new global::System.Windows.Forms.Label();
            this.textCurrentInstruction2 = new global::System.Windows.Forms.Label();
            this.PCHIGH = new global::System.Windows.Forms.Label();
            this.textPCHIGH = new global::System.Windows.Forms.Label();
            this.textTableIn = new global::System.Windows.Forms.Label();
            this.radioUnBit = new global::System.Windows.Forms.RadioButton();
            this.ck2Bit = new global::System.Windows.Forms.RadioButton();
            this.total_jump_not_made = new global::System.Windows.Forms.Label();
            this.textTotalJumpNotMade = new global::System.Windows.Forms.Label();
            this.total_jump_made = new global::System.Windows.Forms.Label();
            this.textTotalJumpMade = new global::System.Windows.Forms.Label();
            this.radioAssociative = new global::System.Windows.Forms.RadioButton();
            this.complet_asociativ = new global::System.Windows.Forms.Label();
            this.direct_mapping = new global::System.Windows.Forms.Label();
            this.mapat_direct = new global::System.Windows.Forms.RadioButton();
            this.referenceHistoryGlobal = new global::System.Windows.Forms.Label();
            this.HRsize = new global::System.Windows.Forms.Label();
            this.radioLRUcounter = new global::System.Windows.Forms.RadioButton();
            this.LRUbits = new global::System.Windows.Forms.Label();
            this.lru = new global::System.Windows.Forms.Label();
            this.LRUcounter = new global::System.Windows.Forms.Label();
            this.startSimulation = new global::System.Windows.Forms.Button();
            this.nextStep = new global::System.Windows.Forms.Button();
            this.automaticSimulation = new global::System.Windows.Forms.Button();
            this.editLRUSize = new global::System.Windows.Forms.TextBox();
            this.editHRglobalSize = new global::System.Windows.Forms.TextBox();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.architectureGroup = new global::System.Windows.Forms.GroupBox();
            this.automatonGroup = new global::System.Windows.Forms.GroupBox();
            ((global::System.ComponentModel.ISupportInitialize)this.PHT).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.outputFile.AutoSize = true;
            this.outputFile.Location = new global::System.Drawing.Point(22, 254);
            this.outputFile.Size = new global::System.Drawing.Size(152, 17);
            componentResourceManager.ApplyResources(this.outputFile, "outputFile");
            this.outputFile.Name = "outputFile";
            this.tableIn.AutoSize = true;
            componentResourceManager.ApplyResources(this.tableIn, "tableIn");
            this.tableIn.Name = "tableIn";
            this.labelFilePath.AutoSize = true;
            componentResourceManager.ApplyResources(this.labelFilePath, "labelFilePath");
            this.labelFilePath.Name = "labelFilePath";
            this.labelFilePath.Click += new global::System.EventHandler(this.labelFilePath_Click);
            this.progressInstructions.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.progressInstructions.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.progressInstructions.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.progressInstructions, "progressInstructions");
            this.progressInstructions.Name = "progressInstructions";
            this.progressInstructions.UseCompatibleStateImageBehavior = false;
            this.progressInstructions.View = global::System.Windows.Forms.View.Details;
            this.progressInstructions.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.None;
            this.progressInstructions.Columns.Add("", 250);
            this.progressInstructions.Columns.Add("", 200);
            this.progressInstructions.Items.Add(new global::System.Windows.Forms.ListViewItem(new string[] { "Instructiuni procesate", "0/0" }));
            this.PHT.AllowUserToAddRows = false;
            this.PHT.AllowUserToDeleteRows = false;
            this.PHT.AllowUserToResizeRows = false;
            this.PHT.BackgroundColor = global::System.Drawing.Color.White;
            this.PHT.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.PHT.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.PHT.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.PHT.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.PHT, "PHT");
            this.PHT.Name = "PHT";
            this.PHT.RowHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.PHT.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.PHT.ReadOnly = true;
            this.PHT.MultiSelect = false;
            this.PHT.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PHT.VirtualMode = true;
            this.PHT.CellValueNeeded += new global::System.Windows.Forms.DataGridViewCellValueEventHandler(this.PHT_CellValueNeeded);
            this.currentInstruction.AutoSize = true;
            componentResourceManager.ApplyResources(this.currentInstruction, "currentInstruction");
            this.currentInstruction.Name = "currentInstruction";
            this.textCurrentInstruction.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textCurrentInstruction.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCurrentInstruction.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textCurrentInstruction, "textCurrentInstruction");
            this.textCurrentInstruction.Name = "textCurrentInstruction";
            this.editFilePath.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.editFilePath.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.editFilePath.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.editFilePath, "editFilePath");
            this.editFilePath.Name = "editFilePath";
            this.btnOpenFile.BackColor = global::System.Drawing.Color.FromArgb(200, 200, 240);
            this.btnOpenFile.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.btnOpenFile, "btnOpenFile");
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.UseVisualStyleBackColor = false;
            this.btnOpenFile.Click += new global::System.EventHandler(this.btnOpenFile_Click);
            this.binaryCheckBox.AutoSize = true;
            this.binaryCheckBox.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.binaryCheckBox, "binaryCheckBox");
            this.binaryCheckBox.Name = "binaryCheckBox";
            this.editTableIn.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.editTableIn.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.editTableIn.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.editTableIn, "editTableIn");
            this.editTableIn.Name = "editTableIn";
            this.totalInstructions.AutoSize = true;
            componentResourceManager.ApplyResources(this.totalInstructions, "totalInstructions");
            this.totalInstructions.Name = "totalInstructions";
            this.textTotalInstructions.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textTotalInstructions.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textTotalInstructions.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textTotalInstructions, "textTotalInstructions");
            this.textTotalInstructions.Name = "textTotalInstructions";
            this.currentInstruction1.AutoSize = true;
            componentResourceManager.ApplyResources(this.currentInstruction1, "currentInstruction1");
            this.currentInstruction1.Name = "currentInstruction1";
            this.textCurrentInstruction1.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textCurrentInstruction1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCurrentInstruction1.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textCurrentInstruction1, "textCurrentInstruction1");
            this.textCurrentInstruction1.Name = "textCurrentInstruction1";
            this.JumpNotMade.AutoSize = true;
            this.JumpNotMade.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.JumpNotMade, "JumpNotMade");
            this.JumpNotMade.Name = "JumpNotMade";
            this.textJumpNotMade.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textJumpNotMade.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textJumpNotMade.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textJumpNotMade, "textJumpNotMade");
            this.textJumpNotMade.Name = "textJumpNotMade";
            this.JumpMade.AutoSize = true;
            componentResourceManager.ApplyResources(this.JumpMade, "JumpMade");
            this.JumpMade.Name = "JumpMade";
            this.textJumpMade.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textJumpMade.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textJumpMade.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textJumpMade, "textJumpMade");
            this.textJumpMade.Name = "textJumpMade";
            this.Instructions.AutoSize = true;
            this.Instructions.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.Instructions, "Instructions");
            this.Instructions.Name = "Instructions";
            this.textInstructions.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textInstructions.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textInstructions.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textInstructions, "textInstructions");
            this.textInstructions.Name = "textInstructions";
            this.CorrectPred.AutoSize = true;
            this.CorrectPred.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.CorrectPred, "CorrectPred");
            this.CorrectPred.Name = "CorrectPred";
            this.textCorrectPred.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textCorrectPred.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCorrectPred.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textCorrectPred, "textCorrectPred");
            this.textCorrectPred.Name = "textCorrectPred";
            this.IncorrectPred.AutoSize = true;
            this.IncorrectPred.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.IncorrectPred, "IncorrectPred");
            this.IncorrectPred.Name = "IncorrectPred";
            this.textIncorrectPred.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textIncorrectPred.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textIncorrectPred.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textIncorrectPred, "textIncorrectPred");
            this.textIncorrectPred.Name = "textIncorrectPred";
            this.Miss.AutoSize = true;
            this.Miss.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.Miss, "Miss");
            this.Miss.Name = "Miss";
            this.textMiss.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textMiss.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textMiss.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textMiss, "textMiss");
            this.textMiss.Name = "textMiss";
            this.Hit.AutoSize = true;
            componentResourceManager.ApplyResources(this.Hit, "Hit");
            this.Hit.Name = "Hit";
            this.textHit.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textHit.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textHit.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textHit, "textHit");
            this.textHit.Name = "textHit";
            this.PCHR.AutoSize = true;
            componentResourceManager.ApplyResources(this.PCHR, "PCHR");
            this.PCHR.Name = "PCHR";
            this.textPCHR.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textPCHR.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textPCHR.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textPCHR, "textPCHR");
            this.textPCHR.Name = "textPCHR";
            this.IncorrectPredButTarget.AutoSize = true;
            this.IncorrectPredButTarget.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.IncorrectPredButTarget, "IncorrectPredButTarget");
            this.IncorrectPredButTarget.Name = "IncorrectPredButTarget";
            this.textIncorrectPredButTarget.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textIncorrectPredButTarget.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textIncorrectPredButTarget.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textIncorrectPredButTarget, "textIncorrectPredButTarget");
            this.textIncorrectPredButTarget.Name = "textIncorrectPredButTarget";
            this.HR.AutoSize = true;
            componentResourceManager.ApplyResources(this.HR, "HR");
            this.HR.Name = "HR";
            this.textHR.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textHR.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textHR.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textHR, "textHR");
            this.textHR.Name = "textHR";
            this.currentInstruction2.AutoSize = true;
            componentResourceManager.ApplyResources(this.currentInstruction2, "currentInstruction2");
            this.currentInstruction2.Name = "currentInstruction2";
            this.textCurrentInstruction2.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textCurrentInstruction2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textCurrentInstruction2.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textCurrentInstruction2, "textCurrentInstruction2");
            this.textCurrentInstruction2.Name = "textCurrentInstruction2";
            this.PCHIGH.AutoSize = true;
            componentResourceManager.ApplyResources(this.PCHIGH, "PCHIGH");
            this.PCHIGH.Name = "PCHIGH";
            this.textPCHIGH.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textPCHIGH.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textPCHIGH.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textPCHIGH, "textPCHIGH");
            this.textPCHIGH.Name = "textPCHIGH";
            this.textTableIn.AutoSize = true;
            componentResourceManager.ApplyResources(this.textTableIn, "textTableIn");
            this.textTableIn.Name = "textTableIn";
            this.radioUnBit.AutoSize = true;
            this.radioUnBit.Checked = true;
            this.radioUnBit.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.radioUnBit, "radioUnBit");
            this.radioUnBit.Name = "radioUnBit";
            this.radioUnBit.TabStop = true;
            this.ck2Bit.AutoSize = true;
            this.ck2Bit.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.ck2Bit, "ck2Bit");
            this.ck2Bit.Name = "ck2Bit";
            this.automatonGroup.Controls.Add(this.radioUnBit);
            this.automatonGroup.Controls.Add(this.ck2Bit);
            componentResourceManager.ApplyResources(this.automatonGroup, "automatonGroup");
            this.automatonGroup.Name = "automatonGroup";
            this.total_jump_not_made.AutoSize = true;
            this.total_jump_not_made.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.total_jump_not_made, "total_jump_not_made");
            this.total_jump_not_made.Name = "total_jump_not_made";
            this.textTotalJumpNotMade.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textTotalJumpNotMade.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textTotalJumpNotMade.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textTotalJumpNotMade, "textTotalJumpNotMade");
            this.textTotalJumpNotMade.Name = "textTotalJumpNotMade";
            this.total_jump_made.AutoSize = true;
            this.total_jump_made.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.total_jump_made, "total_jump_made");
            this.total_jump_made.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            this.total_jump_made.Name = "total_jump_made";
            this.textTotalJumpMade.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.textTotalJumpMade.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textTotalJumpMade.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.textTotalJumpMade, "textTotalJumpMade");
            this.textTotalJumpMade.Name = "textTotalJumpMade";
            this.radioAssociative.AutoSize = true;
            this.radioAssociative.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.radioAssociative, "radioAssociative");
            this.radioAssociative.Name = "radioAssociative";
            this.radioAssociative.TabStop = true;
            this.complet_asociativ.AutoSize = true;
            this.complet_asociativ.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.complet_asociativ.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.complet_asociativ, "complet_asociativ");
            this.complet_asociativ.Name = "complet_asociativ";
            this.direct_mapping.AutoSize = true;
            this.direct_mapping.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.direct_mapping, "direct_mapping");
            this.direct_mapping.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            this.direct_mapping.Name = "direct_mapping";
            this.mapat_direct.AutoSize = true;
            this.mapat_direct.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.mapat_direct, "mapat_direct");
            this.mapat_direct.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            this.mapat_direct.Name = "mapat_direct";
            this.mapat_direct.Checked = true;
            this.architectureGroup.Controls.Add(this.radioAssociative);
            this.architectureGroup.Controls.Add(this.mapat_direct);
            componentResourceManager.ApplyResources(this.architectureGroup, "architectureGroup");
            this.architectureGroup.Name = "architectureGroup";
            this.referenceHistoryGlobal.AutoSize = true;
            componentResourceManager.ApplyResources(this.referenceHistoryGlobal, "referenceHistoryGlobal");
            this.referenceHistoryGlobal.Name = "referenceHistoryGlobal";
            this.HRsize.AutoSize = true;
            componentResourceManager.ApplyResources(this.HRsize, "HRsize");
            this.HRsize.Name = "HRsize";
            this.radioLRUcounter.AutoSize = true;
            this.radioLRUcounter.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.radioLRUcounter, "radioLRUcounter");
            this.radioLRUcounter.Name = "radioLRUcounter";
            this.radioLRUcounter.TabStop = true;
            this.LRUbits.AutoSize = true;
            this.LRUbits.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.LRUbits, "LRUbits");
            this.LRUbits.Name = "LRUbits";
            this.lru.AutoSize = true;
            this.lru.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lru.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.lru, "lru");
            this.lru.Name = "lru";
            this.LRUcounter.AutoSize = true;
            componentResourceManager.ApplyResources(this.LRUcounter, "LRUcounter");
            this.LRUcounter.Name = "LRUcounter";
            this.startSimulation.BackColor = global::System.Drawing.Color.FromArgb(200, 200, 240);
            this.startSimulation.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.startSimulation, "startSimulation");
            this.startSimulation.Name = "startSimulation";
            this.startSimulation.UseVisualStyleBackColor = false;
            this.startSimulation.Click += new global::System.EventHandler(this.btnStartSimulation_Click);
            this.nextStep.BackColor = global::System.Drawing.Color.FromArgb(200, 200, 240);
            this.nextStep.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.nextStep, "nextStep");
            this.nextStep.Name = "nextStep";
            this.nextStep.UseVisualStyleBackColor = false;
            this.nextStep.Click += new global::System.EventHandler(this.btnNextStep_Click);
            this.automaticSimulation.BackColor = global::System.Drawing.Color.FromArgb(200, 200, 240);
            this.automaticSimulation.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.automaticSimulation, "automaticSimulation");
            this.automaticSimulation.Name = "automaticSimulation";
            this.automaticSimulation.UseVisualStyleBackColor = false;
            this.automaticSimulation.Click += new global::System.EventHandler(this.btnAutomaticSimulation_Click);
            this.editLRUSize.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.editLRUSize.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.editLRUSize.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.editLRUSize, "editLRUSize");
            this.editLRUSize.Name = "editLRUSize";
            this.editHRglobalSize.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 215);
            this.editHRglobalSize.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.editHRglobalSize.ForeColor = global::System.Drawing.Color.FromArgb(74, 71, 110);
            componentResourceManager.ApplyResources(this.editHRglobalSize, "editHRglobalSize");
            this.editHRglobalSize.Name = "editHRglobalSize";
            this.pictureBox2.BackgroundImage = global::Gag.Properties.Resources.play2;
            this.pictureBox2.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            componentResourceManager.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox1.Image = global::Gag.Properties.Resources.Gag;
            this.pictureBox1.Cursor = global::System.Windows.Forms.Cursors.Default;
            componentResourceManager.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.AutoScroll = true;
            this.BackColor = global::System.Drawing.Color.White;
            base.Controls.Add(this.pictureBox2);
            base.Controls.Add(this.editHRglobalSize);
            base.Controls.Add(this.editLRUSize);
            base.Controls.Add(this.automaticSimulation);
            base.Controls.Add(this.nextStep);
            base.Controls.Add(this.startSimulation);
            base.Controls.Add(this.LRUcounter);
            base.Controls.Add(this.lru);
            base.Controls.Add(this.LRUbits);
            base.Controls.Add(this.radioLRUcounter);
            base.Controls.Add(this.HRsize);
            base.Controls.Add(this.referenceHistoryGlobal);
            base.Controls.Add(this.architectureGroup);
            base.Controls.Add(this.direct_mapping);
            base.Controls.Add(this.complet_asociativ);
            base.Controls.Add(this.textTotalJumpMade);
            base.Controls.Add(this.total_jump_made);
            base.Controls.Add(this.textTotalJumpNotMade);
            base.Controls.Add(this.total_jump_not_made);
            base.Controls.Add(this.automatonGroup);
            base.Controls.Add(this.textTableIn);
            base.Controls.Add(this.textPCHIGH);
            base.Controls.Add(this.PCHIGH);
            base.Controls.Add(this.textCurrentInstruction2);
            base.Controls.Add(this.currentInstruction2);
            base.Controls.Add(this.textHR);
            base.Controls.Add(this.HR);
            base.Controls.Add(this.textIncorrectPredButTarget);
            base.Controls.Add(this.IncorrectPredButTarget);
            base.Controls.Add(this.textPCHR);
            base.Controls.Add(this.PCHR);
            base.Controls.Add(this.textHit);
            base.Controls.Add(this.Hit);
            base.Controls.Add(this.textMiss);
            base.Controls.Add(this.Miss);
            base.Controls.Add(this.textIncorrectPred);
            base.Controls.Add(this.IncorrectPred);
            base.Controls.Add(this.textCorrectPred);
            base.Controls.Add(this.CorrectPred);
            base.Controls.Add(this.textInstructions);
            base.Controls.Add(this.Instructions);
            base.Controls.Add(this.textJumpMade);
            base.Controls.Add(this.JumpMade);
            base.Controls.Add(this.textJumpNotMade);
            base.Controls.Add(this.JumpNotMade);
            base.Controls.Add(this.textCurrentInstruction1);
            base.Controls.Add(this.currentInstruction1);
            base.Controls.Add(this.textTotalInstructions);
            base.Controls.Add(this.totalInstructions);
            base.Controls.Add(this.editTableIn);
            base.Controls.Add(this.binaryCheckBox);
            base.Controls.Add(this.btnOpenFile);
            base.Controls.Add(this.editFilePath);
            base.Controls.Add(this.textCurrentInstruction);
            base.Controls.Add(this.currentInstruction);
            base.Controls.Add(this.PHT);
            base.Controls.Add(this.progressInstructions);
            base.Controls.Add(this.labelFilePath);
            base.Controls.Add(this.tableIn);
            base.Controls.Add(this.outputFile);
            base.Controls.Add(this.pictureBox1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MDIParent1";
            base.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            ((global::System.ComponentModel.ISupportInitialize)this.PHT).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private global::System.ComponentModel.IContainer components = null;

        private global::System.Windows.Forms.CheckBox outputFile;

        private global::System.Windows.Forms.Label tableIn;

        private global::System.Windows.Forms.Label labelFilePath;

        private global::System.Windows.Forms.ListView progressInstructions;

        private global::System.Windows.Forms.DataGridView PHT;

        private global::System.Windows.Forms.Label currentInstruction;

        private global::System.Windows.Forms.Label textCurrentInstruction;

        private global::System.Windows.Forms.TextBox editFilePath;

        private global::System.Windows.Forms.Button btnOpenFile;

        private global::System.Windows.Forms.CheckBox binaryCheckBox;

        private global::System.Windows.Forms.TextBox editTableIn;

        private global::System.Windows.Forms.Label totalInstructions;

        private global::System.Windows.Forms.Label textTotalInstructions;

        private global::System.Windows.Forms.Label currentInstruction1;

        private global::System.Windows.Forms.Label textCurrentInstruction1;

        private global::System.Windows.Forms.Label JumpNotMade;

        private global::System.Windows.Forms.Label textJumpNotMade;

        private global::System.Windows.Forms.Label JumpMade;

        private global::System.Windows.Forms.Label textJumpMade;

        private global::System.Windows.Forms.Label Instructions;

        private global::System.Windows.Forms.Label textInstructions;

        private global::System.Windows.Forms.Label CorrectPred;

        private global::System.Windows.Forms.Label textCorrectPred;

        private global::System.Windows.Forms.Label IncorrectPred;

        private global::System.Windows.Forms.Label textIncorrectPred;

        private global::System.Windows.Forms.Label Miss;

        private global::System.Windows.Forms.Label textMiss;

        private global::System.Windows.Forms.Label Hit;

        private global::System.Windows.Forms.Label textHit;

        private global::System.Windows.Forms.Label PCHR;

        private global::System.Windows.Forms.Label textPCHR;

        private global::System.Windows.Forms.Label IncorrectPredButTarget;

        private global::System.Windows.Forms.Label textIncorrectPredButTarget;

        private global::System.Windows.Forms.Label HR;

        private global::System.Windows.Forms.Label textHR;

        private global::System.Windows.Forms.Label currentInstruction2;

        private global::System.Windows.Forms.Label textCurrentInstruction2;

        private global::System.Windows.Forms.Label PCHIGH;

        private global::System.Windows.Forms.Label textPCHIGH;

        private global::System.Windows.Forms.Label textTableIn;

        private global::System.Windows.Forms.RadioButton radioUnBit;

        private global::System.Windows.Forms.RadioButton ck2Bit;

        private global::System.Windows.Forms.Label total_jump_not_made;

        private global::System.Windows.Forms.Label textTotalJumpNotMade;

        private global::System.Windows.Forms.Label total_jump_made;

        private global::System.Windows.Forms.Label textTotalJumpMade;

        private global::System.Windows.Forms.RadioButton radioAssociative;

        private global::System.Windows.Forms.Label complet_asociativ;

        private global::System.Windows.Forms.Label direct_mapping;

        private global::System.Windows.Forms.RadioButton mapat_direct;

        private global::System.Windows.Forms.Label referenceHistoryGlobal;

        private global::System.Windows.Forms.Label HRsize;

        private global::System.Windows.Forms.RadioButton radioLRUcounter;

        private global::System.Windows.Forms.Label LRUbits;

        private global::System.Windows.Forms.Label lru;

        private global::System.Windows.Forms.Label LRUcounter;

        private global::System.Windows.Forms.Button startSimulation;

        private global::System.Windows.Forms.Button nextStep;

        private global::System.Windows.Forms.Button automaticSimulation;

        private global::System.Windows.Forms.TextBox editLRUSize;

        private global::System.Windows.Forms.TextBox editHRglobalSize;

        private global::System.Windows.Forms.PictureBox pictureBox2;

        private global::System.Windows.Forms.PictureBox pictureBox1;

        private global::System.Windows.Forms.GroupBox architectureGroup;

        private global::System.Windows.Forms.GroupBox automatonGroup;
    }
}
