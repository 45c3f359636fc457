/*
 * Checks copying arrays into a buffer the caller supplies, and the conversion between a byte and
 * the positions of its set bits.
 */
using Xunit;

namespace Melrinix.Extensions.Tests
{
    public class ArrayAndByteExtensionsTests
    {
        [Fact]
        public void ConcatArrays_CopiesArraysIntoOutput()
        {
            var output = new int[5];
            Assert.Same(output, output.ConcatArrays(new[] { 1, 2 }, new[] { 3, 4, 5 }));
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, output);
        }

        [Fact]
        public void GetShiftValues_GivesPositionsOfSetBitsHighestFirst()
        {
            // 10 is binary 1010, so bits 3 and 1 are set, listed highest first.
            Assert.Equal(new byte[] { 3, 1 }, ((byte)10).GetShiftValues());
        }

        [Fact]
        public void GetCombinedValues_RoundTripsEveryBit()
        {
            Assert.Equal((byte)255, ((byte)255).GetShiftValues().GetCombinedValues());
        }
    }
}
