using System;
using System.Collections.Generic;

namespace Melrinix.Extensions
{
    /// <summary>
    /// Extensions for Byte and Nibble
    /// </summary>
    public static class ByteExtensions
    {
        /// <summary>
        /// Get all bits with the value of 1 in the nibble
        /// </summary>
        /// <param name="value">Nibble starts with bit 0 from right</param>
        public static IEnumerable<byte> GetShiftValues(this byte value)
        {
            List<byte> bytes = new List<byte>();
            // Each pass strips the highest set bit, so positions come out highest first: 10 (1010)
            // yields 3, then 1.
            while (value > 0)
            {
                byte msb = GetMSB(value);
                if (msb > 0)
                {
                    // Rounding absorbs floating-point error in the logarithm of a power of two.
                    bytes.Add((byte)Math.Round(Math.Log(msb, 2)));
                }

                value -= msb;
            }
            return bytes;
        }
        /// <summary>
        /// Get combined byte from all values
        /// </summary>
        /// <param name="bytes">An enumerable of bytes</param>
        /// <returns>Combined byte</returns>
        public static byte GetCombinedValues(this IEnumerable<byte> bytes)
        {
            return GetByteOfEnumerable(bytes);
        }
        static byte GetByteOfEnumerable(IEnumerable<byte> bytes)
        {
            byte retVal = 0;
            foreach (var b in bytes)
            {
                // Positions are added, not ORed, so a repeated position counts twice: [1, 1] gives
                // 4.
                retVal += (byte)Math.Pow(2, b);
            }
            return retVal;
        }
        static byte GetMSB(byte n)
        {
            if (n == 0) return 0;
            int msb = 0;
            // The first halving makes 1 map to shift 0. For 10 the loop halves 5, 2, 1, giving
            // shift 3 and result 8.
            n /= 2;
            while (n != 0)
            {
                n /= 2;
                msb++;
            }
            return (byte)(1 << msb);
        }
    }
}
