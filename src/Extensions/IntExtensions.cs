using System;
using System.Collections.Generic;
using System.Text;

namespace Melrinix.Extensions
{
    /// <summary>
    /// Extensions for <see cref="int"/>
    /// </summary>
    public static class IntExtensions
    {
        /// <summary>
        /// Check if the value is between specified <paramref name="min"/> and <paramref name="max"/>, otherwise thorw an error
        /// </summary>
        /// <param name="value">The value to be checked</param>
        /// <param name="min">The value used for comparison as min limit</param>
        /// <param name="max">The value used for comparison as max limit</param>
        /// <param name="propName">The name of the property to be used for error message</param>
        /// <returns>The original value</returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static int InRangeOrThrowException(this int value, int min, int max, string propName = "")
        {
            // Both bounds are inclusive. If min is greater than max, every value fails.
            if (value < min || value > max)
            {
                // A null or empty propName leaves the message with no name in front.
                throw new ArgumentOutOfRangeException($"{propName ?? ""} has to be between {min} and {max} (inclusive)");
            }
            return value;
        }
        /// <summary>
        /// Check if the value is greater than the specified <paramref name="min"/>, otherwise thorw an error
        /// </summary>
        /// <param name="value">The value to be checked</param>
        /// <param name="min">The value used for comparison as min limit</param>
        /// <param name="propName">The name of the property to be used for error message</param>
        /// <returns>The original value</returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static int GreaterThanOrThrowException(this int value, int min, string propName = "")
        {
            // This check is strict: a value equal to min throws. With min set to int.MaxValue,
            // every value throws.
            if (value <= min)
            {
                throw new ArgumentOutOfRangeException($"{propName ?? ""} has to be greater than {min}");
            }
            return value;
        }
        /// <summary>
        /// Check if the value is less than the specified <paramref name="max"/>, otherwise thorw an error
        /// </summary>
        /// <param name="value">The value to be checked</param>
        /// <param name="max">The value used for comparison as max limit</param>
        /// <param name="propName">The name of the property to be used for error message</param>
        /// <returns>The original value</returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static int LessThanOrThrowException(this int value, int max, string propName = "")
        {
            // This check is strict: a value equal to max throws. With max set to int.MinValue,
            // every value throws.
            if (value >= max)
            {
                throw new ArgumentOutOfRangeException($"{propName ?? ""} has to be less than {max}");
            }
            return value;
        }
        /// <summary>
        /// Convert an integer value into lowest possible guid representation
        /// </summary>
        /// <param name="value">Integer value</param>
        /// <returns>A Guid where all bytes are zeros, expect the first four</returns>
        public static Guid ToGuid(this int value)
        {
            // The Guid byte-array constructor needs exactly 16 bytes. The last twelve stay zero,
            // so 0 gives Guid.Empty.
            var bytes = new byte[16];
            // BitConverter writes in machine byte order. On little-endian hardware 1 becomes 01 00
            // 00 00, which reads back as 00000001-0000-0000-0000-000000000000. On big-endian
            // hardware the order differs.
            BitConverter.GetBytes(value).CopyTo(bytes, 0);
            return new Guid(bytes);
        }
    }
}
