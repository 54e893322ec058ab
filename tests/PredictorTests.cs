/*
 * Tests the settings checks, trace reading and both table algorithms without a window, by setting
 * GUI's text fields and predictor choices directly. Start then calls Update followed by
 * ButtonSimulation, which returns "ok" or an error message. Run then steps GetNextInstruction
 * until it returns false, so every line of the trace is processed before the counters and table
 * entries are checked.
 */
using System;
using System.IO;
using Xunit;

namespace Gag.Tests
{
    /// <summary>
    /// The rules under the jobs: the start checks, the trace reader and both algorithms, through
    /// GUI as the form calls it.
    /// </summary>
    public class PredictorTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, which each Start overwrites with its trace and
        /// Dispose removes.
        /// </summary>
        private readonly string path = Path.GetTempFileName();
        private readonly GUI gui = new GUI();

        public void Dispose()
        {
            File.Delete(this.path);
        }

        private string Start(string trace, string entries, string hr, string lru, int associative, int unBit)
        {
            File.WriteAllText(this.path, trace);
            this.gui.editFilePath = this.path;
            this.gui.editTableIn = entries;
            this.gui.editHRglobalSize = hr;
            this.gui.editLRUSize = lru;
            this.gui.pg.radioCompletAsociativ = associative;
            this.gui.pg.radioUnBit = unBit;
            // Update runs before ButtonSimulation, so the text fields are copied in before they
            // are checked.
            this.gui.Update();
            return this.gui.ButtonSimulation();
        }

        private void Run()
        {
            while (this.gui.pg.GetNextInstruction()) { }
        }

        /// <summary>
        /// The associative argument is 1 for direct-mapped and 0 for fully associative. The cases
        /// show that 300 and 8a entries are rejected and that 131072 exceeds 65536. Eight history
        /// bits are rejected with 256 entries while seven pass. An LRU of 0 is rejected only when
        /// associative, as is 17, and an empty HR field is accepted there.
        /// </summary>
        [Theory]
        [InlineData("300", "4", "0", 1, "Numar de intrari incorect!")]
        [InlineData("131072", "4", "0", 1, "Numar de intrari prea mare max 65536!")]
        [InlineData("256", "8", "0", 1, "HRglobal prea mare!")]
        [InlineData("256", "4", "0", 0, "LRU incorect!")]
        [InlineData("256", "4", "17", 0, "LRU prea mare!")]
        [InlineData("256", "7", "0", 1, "ok")]
        [InlineData("256", "", "2", 0, "ok")]
        [InlineData("8a", "4", "0", 1, "Numar de intrari incorect!")]
        [InlineData("256", "x", "0", 1, "HRglobal incorect!")]
        public void StartChecksTheSettings(string entries, string hr, string lru, int associative, string message)
        {
            Assert.Equal(message, this.Start("BR 45 100\n", entries, hr, lru, associative, 1));
        }

        [Fact]
        public void StartReportsAnEmptyFieldAnUnreadableTraceAndAnEmptyOne()
        {
            this.Start("BR 45 100\n", "256", "4", "0", 1, 1);
            this.gui.editTableIn = "";
            Assert.Equal("Numar de intrari incorect!", this.gui.ButtonSimulation());
            this.gui.editTableIn = "256";
            // The path points into a directory that does not exist, so reading the trace fails and
            // the returned message is anything but "ok".
            this.gui.editFilePath = Path.Combine(this.path + ".d", "none.txt");
            Assert.NotEqual("ok", this.gui.ButtonSimulation());
            // A trace made only of line breaks returns an empty message and builds no table.
            Assert.Equal("", this.Start("\r\n\n", "256", "4", "0", 1, 1));
            Assert.Null(this.gui.pg.tablePHT);
        }

        [Fact]
        public void TraceReadsLfCrLfAndCrEndings()
        {
            // LF, CRLF and a lone CR all end a line, and the trailing blank line is skipped, so
            // four branches are counted: three BR as taken and one NT.
            Assert.Equal("ok", this.Start("BR 1 2\nNT 3 4\r\nBR 5 6\rBR 7 8\n\n", "256", "4", "0", 1, 1));
            Assert.Equal(4, this.gui.pg.totalInstructions);
            this.Run();
            Assert.Equal(3, this.gui.pg.nTotalJumpMadeInstructions);
            Assert.Equal(1, this.gui.pg.nTotalJumpNotMadeInstructions);
        }

        [Theory]
        [InlineData(1, 2, 2)]
        [InlineData(0, 0, 1)]
        public void DirectMappedAutomatonOnAWrongNotTaken(int unBit, long pred, int jumpMade)
        {
            // 8 entries, 1 HR bit: the entry is the low 2 PC bits then the history bit, so the
            // first branch takes entry 2 and the next ones, after a taken branch, entry 3.
            this.Start("BR 5 9\nBR 5 9\nBR 5 9\nNT 5 9\n", "8", "1", "0", 1, unBit);
            // Two misses fill entries 2 and 3 with tag 1 (PC 5 with its two index bits dropped).
            // The two later branches hit entry 3: one is predicted correctly and the final NT is
            // not.
            this.Run();
            Assert.Equal(new long[] { 1, 1 }, new[] { this.gui.pg.tablePHT[2].nTag, this.gui.pg.tablePHT[3].nTag });
            Assert.Equal(pred, this.gui.pg.tablePHT[3].nPred);
            Assert.Equal(new[] { 2, 2, 1, 1 }, new[] { this.gui.pg.nHit, this.gui.pg.nMiss, this.gui.pg.nCorrectPred, this.gui.pg.nIncorrectPred });
            Assert.Equal(jumpMade, this.gui.pg.nJumpMade);
        }

        [Fact]
        public void AssociativeReplacesTheLeastRecentlyUsedEntry()
        {
            // Two entries: 20 is used again after 10, so 30 evicts 10.
            this.Start("BR 10 1\nBR 20 2\nBR 20 3\nBR 30 4\nNT 40 5\n", "2", "0", "1", 0, 1);
            // With LRU size 1, the hit on 20 marks entry 1 as recent, so 30 replaces 10 in entry
            // 0. The NT 40 allocates nothing and adds no miss. The only hit, the repeated 20, has
            // target 3 instead of 2, which gives the one nIncorrectPredButTarget.
            this.Run();
            Assert.Equal(new long[] { 30, 20 }, new[] { this.gui.pg.tablePHT[0].nTag, this.gui.pg.tablePHT[1].nTag });
            Assert.Equal(new long[] { 1, 0 }, new[] { this.gui.pg.tablePHT[0].nLRU, this.gui.pg.tablePHT[1].nLRU });
            Assert.Equal(new[] { 1, 3, 0, 1 }, new[] { this.gui.pg.nHit, this.gui.pg.nMiss, this.gui.pg.nCorrectPred, this.gui.pg.nIncorrectPredButTarget });
            Assert.Equal(0, this.gui.pg.nHR);
        }
    }
}
