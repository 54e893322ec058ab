/*
 * Holds the form's displayed values as strings and passes settings and results between the form
 * and a PredictorGag. Init resets the predictor and the strings to their defaults. Update copies
 * typed sizes into the predictor only while no run is going, and formats its counters back into
 * strings. ButtonSimulation checks the sizes, loads the trace, builds a fresh table and processes
 * the first branch. OnButtonNextStep then advances one branch per call and writes the report at
 * the end of the trace.
 */
using System;
using System.Windows.Forms;

namespace Gag {
    class GUI
    {
        public PredictorGag pg;

        public string editFilePath;
        public string editTableIn;
        public string editHRglobalSize;
        public string editLRUSize;
        public string editCurrentInstruction;
        public string editHRcurrent;
        public string editMiss;
        public string editHit;
        public string editInstructions;
        public string editPCHIGH;
        public string editCorrectPred;
        public string editIncorrectPred;
        public string editIncorrectPredButTarget;
        public string editTotalInstructions;
        public string editPCHR;
        public string editJumpMade;
        public string editJumpNotMade;
        public string editTotalJumpMadeInstructions;
        public string editTotalJumpNotMadeInstructions;

        public GUI()
        {
            pg = new PredictorGag();
            Init();
        }
        public void Init()
        {
            pg.Init();

            editFilePath = "";
            // The defaults are a 256-entry table, a 4-bit history register and no LRU bits.
            editTableIn = "256";
            editHRglobalSize = "4";
            editLRUSize = "0";
            editCurrentInstruction = "";
            editHRcurrent = "0";
            editMiss = "0";
            editHit = "0";
            editInstructions = "0";
            editPCHIGH = "0";
            editCorrectPred = "0";
            editIncorrectPred = "0";
            editIncorrectPredButTarget = "0";
            editTotalInstructions = "0";
            editPCHR = "0";
            editJumpMade = "0";
            editJumpNotMade = "0";
            editTotalJumpMadeInstructions = "0";
            editTotalJumpNotMadeInstructions = "0";

            Update();
        }
        /// <summary>
        /// A size box that is empty, as the form allows for the mode that does not use it, or that
        /// holds no number counts as 0, and ButtonSimulation rejects that where the mode needs it.
        /// The settings are taken only while no run is going, so a refresh in the middle of a run
        /// keeps its sizes.
        /// </summary>
        public void Update()
        {
            if (!pg.bStart)
            {
                pg.filePath = editFilePath;
                long.TryParse(editTableIn, out pg.nTableIn);
                int.TryParse(editLRUSize, out pg.nLRUSize);
                int.TryParse(editHRglobalSize, out pg.nHRglobal);
            }
            editTotalInstructions = pg.totalInstructions.ToString();
            editInstructions = pg.nInstructions.ToString();
            editTotalJumpMadeInstructions = pg.nTotalJumpMadeInstructions.ToString();
            editTotalJumpNotMadeInstructions = pg.nTotalJumpNotMadeInstructions.ToString();
            editJumpMade = pg.nJumpMade.ToString();
            editJumpNotMade = pg.nJumpNotMade.ToString();
            editCorrectPred = pg.nCorrectPred.ToString();
            editIncorrectPred = pg.nIncorrectPred.ToString();
            editIncorrectPredButTarget = pg.nIncorrectPredButTarget.ToString();
            editHRcurrent = pg.nHR.ToString();
            editHit = pg.nHit.ToString();
            editMiss = pg.nMiss.ToString();
            editPCHR = pg.nPCHR.ToString();
            // The current-instruction text is the name, PC and target separated by spaces, and
            // stays empty before the first step.
            if (pg.strCurrentInstruction == "") editCurrentInstruction = "";
            else editCurrentInstruction = pg.strCurrentInstruction + " " + pg.nCurrentPC + " " +
                pg.nTargetPC;
            editPCHIGH = pg.nPCHIGH.ToString();
            if (pg.bCheckBinary) Binary();
        }

        public string ButtonSimulation()
        {
            long nTable = 0;
            int nHRglobal = 0;
            string strResultFile;
            // A box that holds no number gives a size the checks below reject.
            if ((editTableIn != null) && (editTableIn != "")) long.TryParse(editTableIn, out nTable);
            // A history size that cannot be parsed becomes -1, which the history check reports as
            // incorrect. An empty box leaves it at 0.
            if ((editHRglobalSize != null) && (editHRglobalSize != "") && !int.TryParse(editHRglobalSize, out nHRglobal)) nHRglobal = -1;
            // The trace is loaded before any size check. Any answer other than "ok" is the
            // exception text, which is handed back to the form.
            if ((strResultFile = pg.GetSourceFile(editFilePath)) != "ok")
            {
                return strResultFile;
            }
            // The table size must be a power of two from 2 to 65536; 300 fails because
            // 2^Log2(300) is 256.
            if (nTable > 65536 || nTable < 2 || nTable != Math.Pow(2, DataDef.Log2(nTable)))
            {
                if (nTable > 65536) return "Numar de intrari prea mare max 65536!"; else return "Numar de intrari incorect!";
            }
            // The history size is checked only for direct mapping. With 256 entries Log2 is 8, so
            // 0 to 7 history bits are accepted, which leaves at least one PC bit in the index.
            if ((nHRglobal > DataDef.Log2(nTable) - 1 || nHRglobal < 0) && pg.radioCompletAsociativ == 1)
            {
                if (nHRglobal > DataDef.Log2(nTable) - 1) return "HRglobal prea mare!"; else return "HRglobal incorect!";
            }
            // The LRU width is checked only for the fully associative mode, where it must lie from
            // 1 to 16.
            if ((pg.nLRUSize > 16 || pg.nLRUSize < 1) && pg.radioCompletAsociativ == 0)
            {
                if (pg.nLRUSize > 8) return "LRU prea mare!"; else return "LRU incorect!";
            }
            pg.bStart = true;
            pg.nInstructions = 0;
            pg.bFinish = false;
            // Example: 256 entries with 4 history bits leave 4 low PC bits for the index, and a
            // 3-bit LRU gives an nLRUmax of 7.
            pg.nPClowBits = DataDef.Log2(nTable) - nHRglobal;
            pg.nLRUmax = (int)Math.Pow(2, pg.nLRUSize) - 1;
            pg.tablePHT = new PHT[nTable];
            pg.nCurrentSelected = -1;
            // Each entry starts with tag -1, which the associative search treats as empty, target
            // 0, prediction state 2 and its LRU counter at the maximum.
            for (long i = 0; i < nTable; i++)
            {
                pg.tablePHT[i] = new PHT();
                pg.tablePHT[i].nLRU = pg.nLRUmax;
                pg.tablePHT[i].nTag = -1;
                pg.tablePHT[i].nTarget = 0;
                pg.tablePHT[i].nPred = 2;
            }
            // The first branch is processed right away. An empty trace drops the table and clears
            // bStart, and the returned empty string makes the form show no message.
            if (!pg.GetNextInstruction())
            {
                pg.tablePHT = null;
                pg.bStart = false;
                return "";
            }
            return "ok";
        }
        public bool OnButtonNextStep()
        {
            // When the trace is exhausted, Finish writes the report before false is returned.
            if (!pg.GetNextInstruction())
            {
                pg.Finish();
                return false;
            }
            return true;
        }

        public void OnButtonAutomation()
        {
            pg.AutomationProc();
        }
        /// <summary>
        /// The PC, target and high-bit values use the 33-bit form, which drops leading zeros;
        /// history and index parts keep their fixed widths.
        /// </summary>
        public void Binary()
        {
            editCurrentInstruction = pg.strCurrentInstruction + " " + DataDef.DecimalToBinary(pg.nCurrentPC, 33) +
                " " + DataDef.DecimalToBinary(pg.nTargetPC, 33);
            editPCHIGH = DataDef.DecimalToBinary(pg.nPCHIGH, 33);
            editHRcurrent = DataDef.DecimalToBinary(pg.nHR, pg.nHRglobal);
            editPCHR = DataDef.DecimalToBinary(pg.nCurrentPC, pg.nPClowBits) +
                " " + DataDef.DecimalToBinary(pg.nHR, pg.nHRglobal);
            // Recomputes the index as the PC low bits followed by the history bits. PC 22 with 4
            // low bits gives 0110 and history 3 with 4 bits gives 0011, so nPCHR is 01100011,
            // which is 99, and nPCHIGH is 22 >> 4, which is 1.
            pg.nPCHR =
                DataDef.BinaryToDecimal(DataDef.DecimalToBinary(pg.nCurrentPC, pg.nPClowBits) +
                DataDef.DecimalToBinary(pg.nHR, pg.nHRglobal));
            pg.nPCHIGH = (pg.nCurrentPC >> pg.nPClowBits);
        }
    }
}
