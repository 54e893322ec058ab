/*
 * Simulates a branch predictor over a text trace whose lines hold an instruction name, a PC and a
 * target. GetSourceFile loads the nonempty lines, after which the caller sets the sizes and builds
 * tablePHT. Each GetNextInstruction parses one line, forms a table index from the low PC bits
 * followed by the global history, takes a tag from the high bits, and runs either the
 * direct-mapped update or the fully associative LRU update. The form reads the public counters
 * between steps. Finish names the report, writes it through CreateOutputFile and can open it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Windows.Forms.VisualStyles;

namespace Gag {
    class PredictorGag
    {
        public string filePath;
        public long nTableIn;
        public int nLRUSize;
        /// <summary>
        /// 0 selects the 1-bit automaton; any other value selects the 2-bit one.
        /// </summary>
        public int radioUnBit;
        /// <summary>
        /// 0 selects the fully associative table with LRU replacement; any other value selects
        /// direct mapping.
        /// </summary>
        public int radioCompletAsociativ;
        public bool bCheckBinary;
        public int nHRglobal;
        public bool outPreview;
        public bool bStart;
        public bool bFinish;
        public int nLRUmax;
        public int totalInstructions;
        public PHT[] tablePHT;
        public int nInstructions;
        public int nTotalJumpMadeInstructions;
        public int nTotalJumpNotMadeInstructions;
        public int nJumpMade;
        public int nJumpNotMade;
        public int nCorrectPred;
        public int nIncorrectPred;
        public int nIncorrectPredButTarget;
        /// <summary>
        /// The history used for the current branch. nFutureHR collects each outcome and is copied
        /// in here at the start of the next step.
        /// </summary>
        public int nHR;
        public int nHit;
        public int nMiss;
        public int nPClowBits;
        /// <summary>
        /// The row the form highlights: the index for direct mapping, or the entry hit or filled in
        /// associative mode, with -1 for none.
        /// </summary>
        public long nCurrentSelected;
        public int progressInstructionsMax;
        public int progressInstructionsMin;
        public int progressInstructionsPos;
        public int progressInstructionsStep;
        public long nCurrentPC;
        public long nTargetPC;
        public int nPCHR;
        public long nPCHIGH;
        public string strCurrentInstruction;
        private StreamReader hSourceFile;
        private StreamWriter hRezultFile;
        /// <summary>
        /// The history including the outcomes recorded by the latest update, masked to nHRglobal
        /// bits.
        /// </summary>
        private int nFutureHR;
        /// <summary>
        /// The trace lines. After GetSourceFile, the first totalInstructions items are the nonempty
        /// lines in order.
        /// </summary>
        private string[] data;

        /// <summary>
        /// Both updates run after GetNextInstruction has set nPCHR, nPCHIGH, nCurrentPC and the
        /// instruction name.
        /// </summary>
        private void ApplyAlgorithm()
        {
            if (radioCompletAsociativ == 0)
                CompletAsociativ();
            else
                MapatDirect();
        }

        /// <summary>
        /// Updates the single entry at nPCHR, and a hit needs the stored tag to equal the PC's high
        /// bits. Prediction states run from 0 to 3: 0 and 1 predict not taken, while 2 and 3
        /// predict taken. On a wrong guess the 1-bit automaton jumps straight to 0 or 3, while the
        /// 2-bit one moves one step.
        /// </summary>
        private void MapatDirect() {
            nCurrentSelected = nPCHR;
            Boolean ok;

            if (nPCHIGH == tablePHT[nPCHR].nTag) {/// HIT
                nHit++;
                // A name containing NT, in any case, counts as not taken; every other name counts
                // as taken.
                if (strCurrentInstruction.ToUpper().Contains("NT")) { //// nu se sare
                    // If the entry already predicts not taken, the guess is right and the state
                    // saturates at 0, so a state of 1 becomes 0.
                    if (tablePHT[nPCHR].nPred < 2) {
                        ok = true;
                        tablePHT[nPCHR].nPred = 0;
                    } else {
                        ok = false;
                        if (radioUnBit == 0) tablePHT[nPCHR].nPred = 0; else tablePHT[nPCHR].nPred--;
                    }
                    if (ok) {
                        // Shifts a 0 into the history and keeps nHRglobal bits, so with 4 bits
                        // 1011 becomes 0110.
                        nFutureHR = ((nFutureHR << 1) & ((int)Math.Pow(2, nHRglobal)) - 1);
                        nJumpNotMade++;
                        // When the direction is right but the stored target differs, the branch
                        // counts under nIncorrectPredButTarget rather than nCorrectPred, and the
                        // target is replaced.
                        if (tablePHT[nPCHR].nTarget == nTargetPC) {
                            nCorrectPred++;
                        } else {//// gresim si targetul
                            tablePHT[nPCHR].nTarget = nTargetPC;
                            nIncorrectPredButTarget++;
                        }
                    } else {
                        if (tablePHT[nPCHR].nPred > 0) {
                            nFutureHR = ((1 | (nFutureHR << 1)) & ((int)Math.Pow(2, nHRglobal)) - 1);
                            nJumpMade++;
                        }
                        // The stored target is replaced only once the state has fallen below 2.
                        if (tablePHT[nPCHR].nPred < 2) tablePHT[nPCHR].nTarget = nTargetPC;
                        nIncorrectPred++;
                    }
                } else {///// se sare
                    // For a taken branch, a state of 2 or 3 was a right guess and saturates at 3.
                    if (tablePHT[nPCHR].nPred > 1) {
                        ok = true;
                        tablePHT[nPCHR].nPred = 3;
                    } else {
                        ok = false;
                        if (radioUnBit == 0) tablePHT[nPCHR].nPred = 3; else tablePHT[nPCHR].nPred++;
                    }
                    // A right taken guess shifts a 1 into the history, so with 4 bits 1011 becomes
                    // 0111.
                    if (ok) {
                        //// am corect
                        nFutureHR = ((1 | (nFutureHR << 1)) & ((int)Math.Pow(2, nHRglobal)) - 1);
                        nJumpMade++;
                        if (tablePHT[nPCHR].nTarget == nTargetPC) { //// target bun
                            nCorrectPred++;
                        } else {//// gresim si targetul
                            tablePHT[nPCHR].nTarget = nTargetPC;
                            nIncorrectPredButTarget++;
                        }
                    } else {
                        if (tablePHT[nPCHR].nPred < 3) {
                            nFutureHR = ((nFutureHR << 1) & ((int)Math.Pow(2, nHRglobal)) - 1);
                            nJumpNotMade++;
                        }
                        if (tablePHT[nPCHR].nPred > 1) tablePHT[nPCHR].nTarget = nTargetPC;
                        nIncorrectPred++;
                    }
                }
            } else {////MISS
                // On a miss, only a taken branch claims the entry, setting the high PC bits as
                // tag, its target, state 2 and a 1 shifted into the history. A not-taken miss
                // changes no counter, entry or history.
                if (!strCurrentInstruction.ToUpper().Contains("NT")) {
                    nMiss++;
                    tablePHT[nPCHR].nTag = nPCHIGH;
                    tablePHT[nPCHR].nTarget = nTargetPC;
                    tablePHT[nPCHR].nPred = 2;
                    nFutureHR = ((1 | (nFutureHR << 1)) & ((int)Math.Pow(2, nHRglobal)) - 1);
                }
            }
        }
        /// <summary>
        /// Searches the entries for a tag equal to the full PC and updates a hit's prediction state
        /// as the direct-mapped path does, but leaves the history untouched. It also keeps LRU
        /// counters, so recently used entries hold the highest values.
        /// </summary>
        private void CompletAsociativ() {
            nCurrentSelected = nPCHR;
            Boolean ok;
            long i;
            long idxHIT = -1;
            long idxMISS = -1;
            long idxEmpty = -1;
            // Starting one above the maximum lets the first entry always become the replacement
            // candidate. The strict comparison keeps the earliest entry among equal counters.
            long minLRU = nLRUmax + 1;
            // The scan stops at a hit, so the empty and least-recently-used candidates cover the
            // whole table only when there is no hit, which is the only case that uses them.
            for (i = 0; i < nTableIn; i++) {
                if (tablePHT[i].nTag == -1 && idxEmpty == -1) idxEmpty = i;
                if (tablePHT[i].nLRU < minLRU) {
                    minLRU = tablePHT[i].nLRU;
                    idxMISS = i;
                }
                if (nCurrentPC == tablePHT[i].nTag) {
                    idxHIT = i;
                    if (strCurrentInstruction.ToUpper().Contains("NT")) { //// nu se sare
                        if (tablePHT[i].nPred < 2) {
                            ok = true;
                            tablePHT[i].nPred = 0;
                        } else {
                            ok = false;
                            if (radioUnBit == 0) tablePHT[i].nPred = 0; else tablePHT[i].nPred--;
                        }
                        if (ok) {
                            nJumpNotMade++;
                            if (tablePHT[i].nTarget == nTargetPC) {
                                nCorrectPred++;
                            } else {//// gresim si targetul
                                tablePHT[i].nTarget = nTargetPC;
                                nIncorrectPredButTarget++;
                            }
                        } else {
                            if (tablePHT[i].nPred > 0) nJumpMade++;
                            if (tablePHT[i].nPred < 2) tablePHT[i].nTarget = nTargetPC;
                            nIncorrectPred++;
                        }


                    } else {///// se sare
                        if (tablePHT[i].nPred > 1) {
                            ok = true;
                            tablePHT[i].nPred = 3;
                        } else {
                            ok = false;
                            if (radioUnBit == 0) tablePHT[i].nPred = 3; else tablePHT[i].nPred++;
                        }
                        if (ok) {
                            //// am corect
                            nJumpMade++;
                            if (tablePHT[i].nTarget == nTargetPC) { //// target bun
                                nCorrectPred++;
                            } else {//// gresim si targetul
                                tablePHT[i].nTarget = nTargetPC;
                                nIncorrectPredButTarget++;
                            }
                        } else {
                            if (tablePHT[i].nPred < 3) nJumpNotMade++;
                            if (tablePHT[i].nPred > 1) tablePHT[i].nTarget = nTargetPC;
                            nIncorrectPred++;
                        }

                    }
                    break;
                }
            }
            // Every counter above 0 ages by one and the used entry is set to nLRUmax. With a 2-bit
            // LRU, an entry left unused reads 3, then 2, then 1, then stays at 0 over the
            // following hits and fills.
            if (idxHIT != -1) {
                nHit++;
                nCurrentSelected = idxHIT;
                for (i = 0; i < nTableIn; i++) {
                    if (tablePHT[i].nLRU > 0) tablePHT[i].nLRU--;
                }
                tablePHT[idxHIT].nLRU = nLRUmax;
            } else
                if (idxEmpty != -1 && !strCurrentInstruction.ToUpper().Contains("NT")) {
                    // A taken miss fills the first empty entry, meaning one whose tag is still -1,
                    // before any entry is evicted.
                    nMiss++;
                    nCurrentSelected = idxEmpty;
                    tablePHT[idxEmpty].nTag = nCurrentPC;
                    tablePHT[idxEmpty].nTarget = nTargetPC;
                    tablePHT[idxEmpty].nPred = 2;
                    for (i = 0; i < nTableIn; i++) {
                        if (tablePHT[i].nLRU > 0) tablePHT[i].nLRU--;
                    }
                    tablePHT[idxEmpty].nLRU = nLRUmax;
                } else
                    if (idxMISS != -1 && !strCurrentInstruction.ToUpper().Contains("NT")) {
                        // With no empty entry, the entry with the lowest counter is replaced. A
                        // not-taken miss stores nothing, and nCurrentSelected stays at nPCHR.
                        nMiss++;
                        nCurrentSelected = idxMISS;
                        tablePHT[idxMISS].nTag = nCurrentPC;
                        tablePHT[idxMISS].nTarget = nTargetPC;
                        tablePHT[idxMISS].nPred = 2;
                        for (i = 0; i < nTableIn; i++) {
                            if (tablePHT[i].nLRU > 0) tablePHT[i].nLRU--;
                        }
                        tablePHT[idxMISS].nLRU = nLRUmax;
                    }
            return;
        }

        public PredictorGag()
        {
            Init();
        }
        /// <summary>
        /// Resets the run and the settings, and the defaults select direct mapping and the 2-bit
        /// automaton. The form reads PHT.header when it builds its grid, after the GUI constructor
        /// has run this, so the titles are set by then.
        /// </summary>
        public void Init()
        {
            data = null;
            strCurrentInstruction = "";
            nPCHIGH = 0;
            nCurrentPC = 0;
            nTargetPC = 0;
            nPCHR = 0;
            nPClowBits = 0;
            nCurrentSelected = -1;
            bFinish = false;
            nLRUmax = 0;
            filePath = "";
            nHRglobal = 0;
            nTableIn = 0;
            nLRUSize = 0;
            radioCompletAsociativ = 1;
            radioUnBit = 1;
            bCheckBinary = false;
            totalInstructions = 0;
            hSourceFile = null;
            hRezultFile = null;
            tablePHT = null;
            bStart = false;
            PHT.header = new String[] { "Intrarea", "Eticheta", "Tinta saltului", "Starea predictiei", "Contor LRU" };

            nInstructions = 0;
            nTotalJumpMadeInstructions = 0;
            nTotalJumpNotMadeInstructions = 0;
            nJumpMade = 0;
            nJumpNotMade = 0;
            nCorrectPred = 0;
            nIncorrectPred = 0;
            nIncorrectPredButTarget = 0;
            nHR = 0;
            nFutureHR = 0;
            nHit = 0;
            nMiss = 0;
            progressInstructionsMin = 0;
            progressInstructionsMax = 0;
            progressInstructionsPos = 0;
            progressInstructionsStep = 1;
        }
        /// <summary>
        /// Returns "ok", or the message of any exception raised while opening or reading, and
        /// closes the reader in both cases.
        /// </summary>
        public string GetSourceFile(string strFilePath)
        {
            try
            {
                totalInstructions = 0;
                if (null == (hSourceFile = new StreamReader(strFilePath))) return "";
                // CRLF is folded to CR before splitting on CR and LF, so CRLF, CR and LF endings
                // all work.
                data = hSourceFile.ReadToEnd().Replace("\r\n", "\r").Split('\r', '\n');
                // Compacts the nonempty lines to the front of data in place, so "a", "", "b"
                // becomes "a", "b", "b" with totalInstructions 2. The items past that count are
                // ignored.
                for (int i = 0; i < data.Length; i++)
                    if (data[i] != "")
                    {
                        data[totalInstructions++] = data[i];
                    }
                progressInstructionsMax = totalInstructions;
                if (hSourceFile != null) hSourceFile.Close();
                return "ok";
            }
            catch (Exception ex)
            {
                if (hSourceFile != null) hSourceFile.Close();
                return ex.Message;
            }
        }
        /// <summary>
        /// Returns false once every loaded line has been processed. Otherwise it parses the next
        /// line, updates the counters and the table, and returns true.
        /// </summary>
        public bool GetNextInstruction()
        {
            // The history from the previous update is taken over before the end check, so the
            // shown history is current even on the final call.
            nHR = nFutureHR;
            if (nInstructions >= totalInstructions) {
                return false;
            }
            // Fields are split on single spaces into name, PC and target, both addresses in
            // decimal. A line lacking three fields, or holding a non-numeric address, throws out
            // of this method.
            string[] parts = data[nInstructions].Split(' ');
            strCurrentInstruction = parts[0];
            nCurrentPC = long.Parse(parts[1]);
            nTargetPC = long.Parse(parts[2]);
            progressInstructionsPos += progressInstructionsStep;
            if (progressInstructionsPos > progressInstructionsMax) progressInstructionsPos = progressInstructionsMax;
            nInstructions++;
            // The totals count only the exact name NT, in any case, as not taken, while the table
            // update treats any name containing NT as not taken.
            if (strCurrentInstruction.ToUpper().CompareTo("NT")==0) nTotalJumpNotMadeInstructions++;
            else nTotalJumpMadeInstructions++;
            // The index is the low nPClowBits of the PC followed by the history bits. With 4 and 4
            // bits, PC 22 and history 3 give 01100011, which is 99.
            nPCHR = DataDef.BinaryToDecimal(DataDef.DecimalToBinary(nCurrentPC, nPClowBits) + DataDef.DecimalToBinary(nHR, nHRglobal));
            // The bits above the index part form the tag that direct mapping compares.
            nPCHIGH = nCurrentPC >> nPClowBits;
            ApplyAlgorithm();
            return true;
        }
        /// <summary>
        /// Steps through the rest of the trace with no refresh between branches, then writes the
        /// report.
        /// </summary>
        public void AutomationProc()
        {
            do
            {
            } while (GetNextInstruction());
            Finish();
        }
        /// <summary>
        /// Builds the report name from the trace path and the settings. For example, trace.txt with
        /// 256 entries, 4 history bits, direct mapping and the 2-bit automaton gives
        /// trace256intrari4bitiHR_MD_2bitiAP.txt.
        /// </summary>
        public void Finish()
        {
            bFinish = true;
            string strOutputFileName = this.filePath;
            int nExtension = strOutputFileName.LastIndexOf('.');
            // The extension is cut only when the last dot follows the last backslash, so a dot in
            // a folder name is kept.
            if (nExtension > strOutputFileName.LastIndexOf('\\')) strOutputFileName = strOutputFileName.Substring(0, nExtension);

            string strTmp1 = nTableIn.ToString();
            strTmp1 += "intrari";
            strOutputFileName += strTmp1;

            if (radioCompletAsociativ == 0)
            {
                strTmp1 = nLRUSize.ToString();
                if (nLRUSize > 1)
                    strTmp1 += "bitiLRU_CA";
                else
                    strTmp1 += "bitLRU_CA";
                strOutputFileName += strTmp1;
            }
            else
            {
                strTmp1 = nHRglobal.ToString();
                if (nHRglobal > 1)
                    strTmp1 += "bitiHR_MD";
                else
                    strTmp1 += "bitHR_MD";
                strOutputFileName += strTmp1;
            }
            if (radioUnBit == 0){
                strOutputFileName += "_1bitAP.txt";
            }
            else
            {
                strOutputFileName += "_2bitiAP.txt";
            }
            // If the report cannot be created, a message box says so and no preview is opened.
            if (!CreateOutputFile(strOutputFileName))
            {
                MessageBox.Show("Eroare la crearea fisierului rezultat!");
                return;
            }
            // Opens the report with the program associated with .txt files. Mono refuses to start a
            // document that is not executable, so on Linux xdg-open is handed the report.
            if (outPreview)
            {
                Process process = new Process();
                process.StartInfo.FileName = strOutputFileName;
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    process.StartInfo.FileName = "xdg-open";
                    process.StartInfo.Arguments = "\"" + strOutputFileName + "\"";
                }
                process.Start();
            }
        }
        /// <summary>
        /// Writes the input settings and the result counters as a text report framed by 80-dash
        /// lines, then closes it. Returns false only when the writer cannot be created.
        /// </summary>
        public bool CreateOutputFile(string strOutputFileName)
        {
            try
            {
                hRezultFile = new StreamWriter(strOutputFileName);
            }
            catch (Exception)
            {
                return false;
            }
            if (null == hRezultFile) return false;

            hRezultFile.WriteLine(DataDef.DrawLine(80));
            // Reduces filePath to the name after the last backslash, which overwrites the field
            // and not just the report text.
            if (filePath.Contains('\\')) filePath = filePath.Substring(filePath.LastIndexOf('\\') + 1);
            hRezultFile.WriteLine(" Rezultatele simularii fisierului " + filePath);
            hRezultFile.WriteLine(DataDef.DrawLine(80));

            hRezultFile.WriteLine();
            hRezultFile.WriteLine();

            hRezultFile.WriteLine(DataDef.DrawLine(80));
            hRezultFile.WriteLine(" Datele de intrare");
            hRezultFile.WriteLine(DataDef.DrawLine(80));

            hRezultFile.WriteLine(" Numarul de intrari in tabela (PHT) = " + nTableIn);
            hRezultFile.WriteLine();
            hRezultFile.Write(" Numarul de biti folositi pentru ");
            if (radioCompletAsociativ == 0)
                hRezultFile.WriteLine("contorul (LRU) = " + nLRUSize);
            else
                hRezultFile.WriteLine("registrul de istorie globala (HR) = " + nHRglobal);
            hRezultFile.WriteLine();
            hRezultFile.Write(" Tipul de arhitectura ales = ");
            if (radioCompletAsociativ == 0)
                hRezultFile.WriteLine("COMPLET ASOCIATIV");
            else
                hRezultFile.WriteLine("MAPAT DIRECT");
            hRezultFile.WriteLine();
            hRezultFile.Write(" Numarul de biti ales pentru automatul de predictie (AP) = ");
            if (radioUnBit == 0)
                hRezultFile.WriteLine("1 bit");
            else
                hRezultFile.WriteLine("2 biti");
            hRezultFile.WriteLine(DataDef.DrawLine(80));

            hRezultFile.WriteLine();
            hRezultFile.WriteLine();

            hRezultFile.WriteLine(DataDef.DrawLine(80));
            hRezultFile.WriteLine(" Rezultatele");
            hRezultFile.WriteLine(DataDef.DrawLine(80));
            hRezultFile.WriteLine(" Numarul total de instructiuni de salt procesate = " + nInstructions);
            hRezultFile.WriteLine();
            // Percentages use float division, so a zero total, as when no instruction was
            // processed, prints NaN instead of throwing.
            hRezultFile.WriteLine(" Numarul total de instructiuni de salt, care se fac (Ex: BM, BR, BS, BT, etc.) = " +
                nTotalJumpMadeInstructions + " (" + (float)nTotalJumpMadeInstructions * 100 /
                (nTotalJumpMadeInstructions + nTotalJumpNotMadeInstructions) + "%)");
            hRezultFile.WriteLine();
            hRezultFile.WriteLine(" Numarul total de instructiuni de salt, care nu se fac (Ex: NT) = " +
                nTotalJumpNotMadeInstructions + " (" + (float)nTotalJumpNotMadeInstructions * 100 /
                (nTotalJumpMadeInstructions + nTotalJumpNotMadeInstructions) + "%)");
            hRezultFile.WriteLine();
            hRezultFile.WriteLine(" Numarul salturilor facute = " + nJumpMade + " (" +
                    (float)nJumpMade * 100 / (nJumpMade + nJumpNotMade) + "%)");
            hRezultFile.WriteLine();
            hRezultFile.WriteLine(" Numarul salturilor nefacute =" + nJumpNotMade + " (" +
                    (float)nJumpNotMade * 100 / (nJumpMade + nJumpNotMade) + "%)");
            hRezultFile.WriteLine();
            // The three prediction rates share one denominator: right guesses, wrong guesses, and
            // right guesses with a wrong target. Their percentages therefore add up to about 100.
            hRezultFile.WriteLine(" Numarul salturilor predictionate corect = " + nCorrectPred + " (" + (float)
            nCorrectPred * 100 / (nCorrectPred + nIncorrectPred + nIncorrectPredButTarget) + "%)");
            hRezultFile.WriteLine();
            hRezultFile.WriteLine(" Numarul salturilor predictionate incorect = " + nIncorrectPred + " (" + (float)
                    nIncorrectPred * 100 / (nCorrectPred + nIncorrectPred + nIncorrectPredButTarget) + "%)");
            hRezultFile.WriteLine();
            hRezultFile.WriteLine(" Numarul salturilor predictionate incorect,datorita exclusiv adreselor de salt necorespunzatoare = " +
                    nIncorrectPredButTarget + " (" + (float)nIncorrectPredButTarget * 100 /
                    (nCorrectPred + nIncorrectPred + nIncorrectPredButTarget) + "%)");
            hRezultFile.WriteLine();
            // Hit and miss rates are taken over lookups that hit plus misses that filled an entry;
            // not-taken misses count in neither.
            hRezultFile.WriteLine(" Rata de HIT = " + (float)nHit * 100 / (nHit + nMiss) + "% (" + nHit + ")");
            hRezultFile.WriteLine();
            hRezultFile.WriteLine(" Rata de MISS = " + (float)nMiss * 100 / (nHit + nMiss) + "% (" + nMiss + ")");
            hRezultFile.WriteLine(DataDef.DrawLine(80));
            hRezultFile.Close();
            return true;
        }
    }
}
