/*
 * Numeric and string helpers for sizing the prediction table, building bit-string indexes and
 * drawing report separator lines.
 */
using System;

namespace Gag
{
    class DataDef
    {
        /// <summary>
        /// Returns the floor of the base-2 logarithm by counting halvings until the value reaches
        /// zero. 300 gives 8, since 2^8 is 256, and both 0 and 1 give 0.
        /// </summary>
        public static int Log2(long value)
        {
            int i = 0;
            for (; ; )
            {
                value /= 2;
                if (value == 0) break;
                i++;
            }
            return i;
        }
        public static int BinaryToDecimal(string strBinary)
        {
            return Convert.ToInt32(strBinary, 2);
        }
        /// <summary>
        /// Writes the low nBits bits, most significant first, so (5, 4) gives "0101". With nBits 33
        /// the leading zeros are then stripped, giving "101", or "0" for zero.
        /// </summary>
        public static string DecimalToBinary(long nDecimal, int nBits)
        {
            string strResult = "";
            int i;
            for (i = 0; i < nBits; i++)
            {
                if ((nDecimal & (long)(Math.Pow(2, i))) != 0) strResult = "1" + strResult;
                else strResult = "0" + strResult;
            }
            if (nBits == 33)
            {
                int nIndex = strResult.IndexOf('1', 0);
                if (nIndex == -1) strResult = "0";
                else strResult = strResult.Substring(nIndex);
            }
            return strResult;
        }
        public static string DrawLine(int nLength)
        {
            int i;
            string strResult = "";
            for (i = 0; i < nLength; strResult += "-", i++) ;
            return strResult;
        }
    }
}
