/*
 * Checks the int, double and decimal guard extensions and the int-to-Guid conversion. A guard
 * returns the value unchanged when it passes. Otherwise it throws ArgumentOutOfRangeException, and
 * the message starts with the optional label.
 */
using System;
using Xunit;

namespace Melrinix.Extensions.Tests
{
    public class NumberExtensionsTests
    {
        [Fact]
        public void IntGuards_ReturnValueOrThrow()
        {
            // Both bounds are inclusive: 1 and 5 pass for the range 1 to 5, while 0 and 6 throw.
            Assert.Equal(1, 1.InRangeOrThrowException(1, 5));
            Assert.Equal(5, 5.InRangeOrThrowException(1, 5));
            var ex = Assert.Throws<ArgumentOutOfRangeException>(() => 6.InRangeOrThrowException(1, 5, "Age"));
            Assert.Contains("Age has to be between 1 and 5", ex.Message);
            Assert.Throws<ArgumentOutOfRangeException>(() => 0.InRangeOrThrowException(1, 5));
            // The greater-than and less-than checks are strict, so a value equal to the limit
            // throws.
            Assert.Equal(2, 2.GreaterThanOrThrowException(1));
            Assert.Contains("Age has to be greater than 1", Assert.Throws<ArgumentOutOfRangeException>(() => 1.GreaterThanOrThrowException(1, "Age")).Message);
            Assert.Equal(0, 0.LessThanOrThrowException(1));
            Assert.Contains("Age has to be less than 1", Assert.Throws<ArgumentOutOfRangeException>(() => 1.LessThanOrThrowException(1, "Age")).Message);
        }

        [Fact]
        public void DoubleGuards_ReturnValueOrThrow()
        {
            // The int bounds 2 and 4 widen to double, and the message still prints them as 2 and
            // 4.
            Assert.Equal(2.0, 2.0.InRangeOrThrowException(2, 4));
            Assert.Equal(4.0, 4.0.InRangeOrThrowException(2, 4));
            Assert.Contains("Rate has to be between 2 and 4", Assert.Throws<ArgumentOutOfRangeException>(() => 4.5.InRangeOrThrowException(2, 4, "Rate")).Message);
            Assert.Equal(2.5, 2.5.GreaterThanOrThrowException(2));
            Assert.Throws<ArgumentOutOfRangeException>(() => 2.0.GreaterThanOrThrowException(2));
            Assert.Equal(1.5, 1.5.LessThanOrThrowException(2));
            Assert.Throws<ArgumentOutOfRangeException>(() => 2.0.LessThanOrThrowException(2));
        }

        [Fact]
        public void DecimalGuards_ReturnValueOrThrow()
        {
            // Decimal bounds follow the same inclusive rule; 10m and 20m appear as 10 and 20 in
            // the message.
            Assert.Equal(10m, 10m.InRangeOrThrowException(10m, 20m));
            Assert.Equal(20m, 20m.InRangeOrThrowException(10m, 20m));
            Assert.Contains("Price has to be between 10 and 20", Assert.Throws<ArgumentOutOfRangeException>(() => 9m.InRangeOrThrowException(10m, 20m, "Price")).Message);
            Assert.Equal(11m, 11m.GreaterThanOrThrowException(10m));
            Assert.Throws<ArgumentOutOfRangeException>(() => 10m.GreaterThanOrThrowException(10m));
            Assert.Equal(9m, 9m.LessThanOrThrowException(10m));
            Assert.Throws<ArgumentOutOfRangeException>(() => 10m.LessThanOrThrowException(10m));
        }

        [Fact]
        public void ToGuid_PutsValueInFirstFourBytes()
        {
            // 258 is 0x102, which shows as 00000102 in the first group of the Guid string, with
            // every other byte zero.
            Assert.Equal(new Guid("00000102-0000-0000-0000-000000000000"), 258.ToGuid());
        }
    }
}
