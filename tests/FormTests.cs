/*
 * Drives the main window's button handlers by reflection on its private fields and methods,
 * standing in for a user who types values, picks radio buttons and clicks. Each test gets a fresh
 * window and a unique temporary folder. Start writes the trace file, fills the boxes and invokes
 * the start handler. The tests then step, run automatically or read the grid, and check both the
 * labels and the predictor object that sits behind the window's private gui field.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Gag.Tests
{
    /// <summary>
    /// The jobs, run through MDIParent1 as the program joins it: its handlers are invoked as the
    /// buttons would, on boxes the test fills in. Needs a display (xvfb-run under CI).
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test runs against its own window and
        /// these fields are never shared.
        /// </summary>
        private readonly MDIParent1 form = new MDIParent1();
        /// <summary>
        /// The "N" format gives the GUID as bare hex digits, so the folder name is unique and has
        /// no separators; the reports are written next to the trace, so they land here too.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gag" + Guid.NewGuid().ToString("N"));

        public FormTests()
        {
            Directory.CreateDirectory(this.dir);
        }

        /// <summary>
        /// Deletes the folder recursively, taking the trace, any reports and the fake opener with
        /// it.
        /// </summary>
        public void Dispose()
        {
            this.form.Dispose();
            Directory.Delete(this.dir, true);
        }

        /// <summary>
        /// Reads a private instance field by its exact name. If the name is misspelled, GetField
        /// returns null and the test fails with a NullReferenceException rather than a clear
        /// message.
        /// </summary>
        private T Get<T>(string name)
        {
            return (T)typeof(MDIParent1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
        }

        private string Text(string name)
        {
            return this.Get<Control>(name).Text;
        }

        /// <summary>
        /// Invokes the private handler the way the button would, with a null sender and empty event
        /// args, so the handler must not rely on its sender.
        /// </summary>
        private void Click(string handler)
        {
            typeof(MDIParent1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(this.form, new object[] { null, EventArgs.Empty });
        }

        private PredictorGag Pg
        {
            get { return this.Get<GUI>("gui").pg; }
        }

        /// <summary>
        /// Writes the trace as given, fills the boxes and the choices, and clicks Start.
        /// </summary>
        private string Start(string trace, string entries, string hr, string lru, bool associative, bool oneBit)
        {
            string path = Path.Combine(this.dir, "trace.txt");
            File.WriteAllText(path, trace);
            this.Get<TextBox>("editFilePath").Text = path;
            this.Get<TextBox>("editTableIn").Text = entries;
            this.Get<TextBox>("editHRglobalSize").Text = hr;
            this.Get<TextBox>("editLRUSize").Text = lru;
            // Choosing the associative button is what later reads back as radioCompletAsociativ =
            // 0; the direct-mapped button gives 1.
            this.Get<RadioButton>(associative ? "radioAssociative" : "mapat_direct").Checked = true;
            this.Get<RadioButton>(oneBit ? "radioUnBit" : "ck2Bit").Checked = true;
            this.Click("btnStartSimulation_Click");
            return path;
        }

        /// <summary>
        /// Four branches, so totalInstructions is 4. After Start the first line counts as
        /// instruction 1.
        /// </summary>
        private const string Trace = "BR 45 100\nNT 46 200\nBR 45 100\nBT 300 12\n";

        [Fact]
        public void OpensWithResourcesCaptionsAndDefaults()
        {
            Assert.Equal("Numarul de intrari in tabela (PHT)", this.Text("tableIn"));
            Assert.Equal("Tipul de arhitectura ales", this.Text("architectureGroup"));
            Assert.Equal("Numarul salturilor predictionate corect", this.Text("textCorrectPred"));
            Assert.Equal("...", this.Text("btnOpenFile"));
            // A nonzero Top shows that the table control was laid out below other controls rather
            // than left at its default position.
            Assert.NotEqual(0, this.Get<Control>("PHT").Top);
            Assert.NotNull(this.Get<PictureBox>("pictureBox1").Image);
            Assert.Equal("256", this.Text("editTableIn"));
            Assert.Equal("4", this.Text("editHRglobalSize"));
            Assert.Equal("0", this.Text("editLRUSize"));
        }

        [Fact]
        public void StartTakesTypedValuesAndChoices()
        {
            this.Get<CheckBox>("outputFile").Checked = true;
            string path = this.Start(Trace, "8", "1", "2", true, false);
            Assert.Equal(path, this.Pg.filePath);
            Assert.Equal(8, this.Pg.nTableIn);
            Assert.Equal(2, this.Pg.nLRUSize);
            Assert.Equal(1, this.Pg.nHRglobal);
            // Associative maps to 0 and one-bit prediction maps to 1, matching the choices passed
            // to Start just above.
            Assert.Equal(0, this.Pg.radioCompletAsociativ);
            Assert.Equal(1, this.Pg.radioUnBit);
            Assert.True(this.Pg.outPreview);
            Assert.True(this.Get<CheckBox>("outputFile").Checked);
            Assert.Equal("1", this.Text("Instructions"));
            Assert.Equal("4", this.Text("totalInstructions"));
        }

        [Fact]
        public void NextStepShowsTheBranchAndResetsAfterTheLast()
        {
            this.Start(Trace, "256", "4", "0", false, false);
            this.Click("btnNextStep_Click");
            Assert.Equal("2", this.Text("Instructions"));
            Assert.Equal("NT 46 200", this.Text("textCurrentInstruction"));
            Assert.Equal("1", this.Text("HR"));
            // Worked example: "225" is binary 1110 0001, the low four bits of PC 46 (101110)
            // followed by the one-entry history 0001. PCHIGH 2 is 46 with those four bits dropped,
            // which binary mode shows as "10".
            Assert.Equal("225", this.Text("PCHR"));
            Assert.Equal("2", this.Text("textPCHIGH"));
            Assert.Equal("1", this.Text("Miss"));
            Assert.Equal("2/4", this.Get<ListView>("progressInstructions").Items[0].SubItems[1].Text);
            // The table size is changed in the middle of the run, and nTableIn still reads 256
            // afterwards, so the settings are taken only when Start is clicked.
            this.Get<TextBox>("editTableIn").Text = "16";
            this.Click("btnNextStep_Click");
            this.Click("btnNextStep_Click");
            Assert.Equal(256, this.Pg.nTableIn);
            // The step past the last instruction writes the report, named from the trace plus the
            // settings, and resets the counter and the current-instruction text.
            this.Click("btnNextStep_Click");
            Assert.True(File.Exists(Path.Combine(this.dir, "trace256intrari4bitiHR_MD_2bitiAP.txt")));
            Assert.Equal("0", this.Text("Instructions"));
            Assert.Equal("", this.Text("textCurrentInstruction"));
        }

        [Fact]
        public void AutomaticWritesTheReportOnceAndOpensIt()
        {
            // A recording xdg-open stands in for the desktop's .txt program.
            string bin = Path.Combine(this.dir, "bin"), opened = Path.Combine(this.dir, "opened");
            Directory.CreateDirectory(bin);
            // The fake opener appends each argument it receives to the "opened" file, so the test
            // can count how many times the report was opened and with which path.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string pathVariable = Environment.GetEnvironmentVariable("PATH");
            // Putting bin first on PATH makes the fake opener shadow any real xdg-open. PATH is
            // restored right after the click so that later tests are not affected.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + pathVariable);
            this.Get<CheckBox>("outputFile").Checked = true;
            // The extra CRLF-terminated line makes five branches, which the report confirms as 5.
            this.Start(Trace + "BR 45 100\r\n", "8", "1", "2", true, true);
            this.Click("btnAutomaticSimulation_Click");
            Environment.SetEnvironmentVariable("PATH", pathVariable);
            string name = Path.Combine(this.dir, "trace8intrari2bitiLRU_CA_1bitAP.txt");
            // Opening happens in a separate process, so the test polls for up to 50 × 100 ms. The
            // extra pause then leaves time for a second, duplicate open to show up before the file
            // is read.
            for (int i = 0; i < 50 && !File.Exists(opened); i++) System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(300);
            Assert.Equal(new[] { name }, File.ReadAllLines(opened));
            string report = File.ReadAllText(name);
            Assert.Contains(" Numarul de intrari in tabela (PHT) = 8", report);
            Assert.Contains(" Numarul de biti folositi pentru contorul (LRU) = 2", report);
            Assert.Contains(" Tipul de arhitectura ales = COMPLET ASOCIATIV", report);
            Assert.Contains("(AP) = 1 bit", report);
            Assert.Contains(" Numarul total de instructiuni de salt procesate = 5", report);
            Assert.Contains(" Numarul salturilor predictionate corect = 2 ", report);
            Assert.Contains(" Rata de MISS = 50% (2)", report);
            // The three files are the trace, the report and the "opened" record; bin is a
            // directory and is not counted, so exactly one report was written.
            Assert.Equal(3, Directory.GetFiles(this.dir).Length);
            // After an automatic run the grid is left empty.
            Assert.Equal(0, this.Get<DataGridView>("PHT").RowCount);
        }

        [Fact]
        public void BinaryShowsOnTheSameRefresh()
        {
            this.Get<CheckBox>("binaryCheckBox").Checked = true;
            this.Start(Trace, "256", "4", "0", false, false);
            this.Click("btnNextStep_Click");
            // With binary display on, the PC 46 and target 200 of the current instruction, as well
            // as HR, PCHR and PCHIGH, are all shown in base 2 on the same step that updates them.
            Assert.Equal("NT 101110 11001000", this.Text("textCurrentInstruction"));
            Assert.Equal("0001", this.Text("HR"));
            Assert.Equal("1110 0001", this.Text("PCHR"));
            Assert.Equal("10", this.Text("textPCHIGH"));
            this.Get<CheckBox>("binaryCheckBox").Checked = false;
            this.Click("btnNextStep_Click");
            Assert.Equal("BR 45 100", this.Text("textCurrentInstruction"));
        }

        /// <summary>
        /// Each row of data gives the expected row index, tag, target, state and LRU for the third
        /// branch, BR 45 100. In the direct-mapped row the tag 11 is PC 45 with its two low index
        /// bits dropped (45 / 4). The associative table stores the full PC 45 in the first free
        /// row, 0.
        /// </summary>
        [Theory]
        [InlineData(false, 3, 11, 100, 2, 3)]
        [InlineData(true, 0, 45, 100, 3, 3)]
        public void GridShowsTheTableAndSelectsTheUsedEntry(bool associative, int row, long tag, long target, long state, long lru)
        {
            this.Start(Trace, "8", "1", "2", associative, false);
            this.Click("btnNextStep_Click");
            this.Click("btnNextStep_Click");
            DataGridView grid = this.Get<DataGridView>("PHT");
            Assert.Equal(global::Gag.PHT.header, new[] { 0, 1, 2, 3, 4 }.Select(i => grid.Columns[i].HeaderText));
            Assert.Equal(8, grid.RowCount);
            // Exactly one row is selected, and the current cell sits on that same row, which is
            // the entry the last branch used.
            Assert.Equal(new[] { row }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            Assert.Equal(row, grid.CurrentCell.RowIndex);
            Assert.Equal(new object[] { (long)row, tag, target, state, lru },
                new[] { 0, 1, 2, 3, 4 }.Select(i => grid[i, row].Value));
        }
    }
}
