using Gag.Properties;
using System;
using System.IO;
using System.Windows.Forms;

namespace Gag {
    public partial class MDIParent1 : Form
    {
        /// <summary>
        /// Builds the controls first, then a fresh GUI whose Init resets the predictor and the
        /// default field strings.
        /// </summary>
        public MDIParent1()
        {
            this.InitializeComponent();
            this.gui = new GUI();
            this.gui.Init();
            this.pictureBox2.Visible = false;
            foreach (string title in global::Gag.PHT.header) this.PHT.Columns.Add(title, title);
            this.UpdateGUI();
        }
        private GUI gui;

        /// <summary>
        /// Copies what the user typed into the GUI strings, and the report box into the predictor.
        /// </summary>
        private void ReadGUI()
        {
            this.gui.editTableIn = this.editTableIn.Text;
            this.gui.editFilePath = this.editFilePath.Text;
            this.gui.editHRglobalSize = this.editHRglobalSize.Text;
            this.gui.editLRUSize = this.editLRUSize.Text;
            this.gui.pg.outPreview = this.outputFile.Checked;
        }

        /// <summary>
        /// Pushes GUI strings into the controls; ReadGUI copies typed text back first.
        /// </summary>
        private void UpdateGUI()
        {
            // Binary rewrites the GUI strings before they are copied below, so the binary text
            // appears on this refresh; with no run going the fields stay as Init left them.
            if (this.binaryCheckBox.Checked && this.gui.pg.bStart) {
                this.gui.Binary();
            }
            this.outputFile.Checked = this.gui.pg.outPreview;
            this.editTableIn.Text = this.gui.editTableIn;
            this.editFilePath.Text = this.gui.editFilePath;
                this.editHRglobalSize.Text = this.gui.editHRglobalSize;
                this.editLRUSize.Text = this.gui.editLRUSize;
            this.totalInstructions.Text = this.gui.editTotalInstructions;
            this.Instructions.Text = this.gui.editInstructions;
            this.total_jump_not_made.Text = this.gui.editTotalJumpNotMadeInstructions;
            this.total_jump_made.Text = this.gui.editTotalJumpMadeInstructions;
            this.JumpMade.Text = this.gui.editJumpMade;
            this.JumpNotMade.Text = this.gui.editJumpNotMade;
            this.CorrectPred.Text = this.gui.editCorrectPred;
            this.IncorrectPred.Text = this.gui.editIncorrectPred;
            this.IncorrectPredButTarget.Text = this.gui.editIncorrectPredButTarget;
            this.HR.Text = this.gui.editHRcurrent;
            this.Hit.Text = this.gui.editHit;
            this.Miss.Text = this.gui.editMiss;
            this.PCHR.Text = this.gui.editPCHR;
            // The designer gives the progress list its one item, "pos/max" in its second column;
            // the guard keeps Items[0] from throwing should the list be emptied.
            if (this.progressInstructions.Items.Count != 0){
                this.progressInstructions.Items[0].SubItems[1].Text = this.gui.pg.progressInstructionsPos + "/" + this.gui.pg.progressInstructionsMax;
            }
            if (this.gui.editCurrentInstruction == "") {
                this.textCurrentInstruction.Text = "";
                this.textCurrentInstruction1.Text = "";
                this.textCurrentInstruction2.Text = "";
            } else {
                this.textCurrentInstruction.Text = this.gui.editCurrentInstruction;
                this.textCurrentInstruction1.Text = this.gui.editCurrentInstruction;
                this.textCurrentInstruction2.Text = this.gui.editCurrentInstruction;
            }
            this.textPCHIGH.Text = this.gui.editPCHIGH;
            // VirtualMode: only the row count is set here, and PHT_CellValueNeeded reads the
            // entries that are on screen. Rows.Clear and unselecting only the selected rows keep
            // a refresh from walking every row (RowCount = 0 and ClearSelection do, under Mono).
            global::Gag.PHT[] table = this.gui.pg.tablePHT;
            if (table == null) this.PHT.Rows.Clear(); else this.PHT.RowCount = table.Length;
            foreach (DataGridViewRow row in this.PHT.SelectedRows) row.Selected = false;
            if (table != null && this.gui.pg.nCurrentSelected >= 0) {
                this.PHT.Rows[(int)this.gui.pg.nCurrentSelected].Selected = true;
            }
            this.PHT.Invalidate();
        }

        /// <summary>
        /// Scrolls the grid to the selected entry. Under Mono moving the current cell walks every
        /// row, so the per-branch refresh of Automatic leaves it out.
        /// </summary>
        private void ShowSelectedEntry()
        {
            if (this.PHT.SelectedRows.Count == 1) this.PHT.CurrentCell = this.PHT.SelectedRows[0].Cells[0];
        }

        private void PHT_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            global::Gag.PHT[] table = this.gui.pg.tablePHT;
            if (table == null || e.RowIndex >= table.Length) return;
            global::Gag.PHT entry = table[e.RowIndex];
            long[] values = { e.RowIndex, entry.nTag, entry.nTarget, entry.nPred, entry.nLRU };
            e.Value = values[e.ColumnIndex];
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "TXT File|*.txt";
                openFileDialog.InitialDirectory = Environment.CurrentDirectory;
                DialogResult dlgResult = openFileDialog.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    this.ReadGUI();
                    this.gui.editFilePath = openFileDialog.FileName;
                    this.UpdateGUI();
                }
            }
        }

        /// <summary>
        /// Each check stops at the first failure and shows a message; the simulation starts only
        /// when all of them pass.
        /// </summary>
        private void btnStartSimulation_Click(object sender, EventArgs e)
        {
            if (this.editTableIn.Text == "")
            {
                MessageBox.Show("Introduceti numarul de intrari in tabela (PHT)");
            }
            else
            {
                if (this.radioAssociative.Checked && (this.editLRUSize.Text == "" || this.editLRUSize.Text == "0"))
                {
                    MessageBox.Show("Introduceti numarul de biti folositi pentru contorul (LRU) in tabela (PHT)");
                }
                else
                {
                    if (!this.radioAssociative.Checked && (this.editHRglobalSize.Text == "" || this.editHRglobalSize.Text == "0"))
                    {
                        MessageBox.Show("Introduceti numarul de biti folositi pentru registrul de istorie globala (HR) in tabela (PHT)");
                    }
                    else
                    {
                        if (this.editFilePath.Text == "")
                        {
                            MessageBox.Show("Nu ati adaugat fisierul sursa cu date!!!");
                        }
                        else
                        {
                            string strErrorFiles = "";
                            // A start begins a new run: the predictor is reset, then takes what
                            // the user typed and chose.
                            this.gui.Init();
                            this.ReadGUI();
                            this.gui.pg.radioCompletAsociativ = this.radioAssociative.Checked ? 0 : 1;
                            this.gui.pg.radioUnBit = this.radioUnBit.Checked ? 0 : 1;
                            this.gui.Update();
                            this.UpdateGUI();
                            strErrorFiles = this.gui.ButtonSimulation();
                            // ButtonSimulation returns "ok" on success, an empty string for a
                            // trace with no lines, and an error message otherwise. Any failure
                            // resets both GUI and predictor.
                            if (strErrorFiles != "ok")
                            {
                                if (strErrorFiles != "")
                                {
                                    MessageBox.Show(strErrorFiles);
                                }
                                this.gui.Init();
                                return;
                            }
                            this.gui.Update();
                            this.UpdateGUI();
                            this.ShowSelectedEntry();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the trace is exhausted, OnButtonNextStep has already written the report. Init then
        /// clears state for a new run, and the refresh shows the reset values.
        /// </summary>
        private void btnNextStep_Click(object sender, EventArgs e)
        {
            this.ReadGUI();
            if (!this.gui.OnButtonNextStep()) {
                this.gui.Init();
            }
            this.gui.Update();
            this.UpdateGUI();
            this.ShowSelectedEntry();
        }

        private void btnAutomaticSimulation_Click(object sender, EventArgs e)
        {
            // Refreshes after every step so the counters visibly advance; the loop ends when the
            // trace runs out, and OnButtonNextStep has then written the report.
            this.ReadGUI();
            while (this.gui.OnButtonNextStep())
            {
                this.gui.Update();
                this.UpdateGUI();
            }
            this.gui.Init();
            this.UpdateGUI();
        }

        /// <summary>
        /// Wired to labelFilePath.Click in InitializeComponent, so removing it means removing that
        /// subscription too.
        /// </summary>
        private void labelFilePath_Click(object sender, EventArgs e)
        {
        }
    }
}
