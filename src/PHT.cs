/*
 * A prediction table entry; header holds the grid's column titles.
 */
using System;
using System.Windows.Forms;

namespace Gag
{
    class PHT
    {
        public static String[] header;
        public long nTag;
        public long nTarget;
        public long nLRU;
        public long nPred;
    }
}
