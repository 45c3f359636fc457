using System;

namespace Melrinix.Extensions
{
    /// <summary>
    /// Extensions for <see cref="double"/>
    /// </summary>
    public static class DoubleExtensions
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
        public static double InRangeOrThrowException(this double value, double min, double max, string propName = "")
        {
            // Both bounds are inclusive. NaN compares false on both sides, so it passes and is
            // returned. Infinity fails any finite bound.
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
        public static double GreaterThanOrThrowException(this double value, double min, string propName = "")
        {
            // This check is strict: a value equal to min throws. NaN compares false, so it passes.
            // Negative infinity always throws.
            if (value <= min)
            {
                throw new ArgumentOutOfRangeException($"{propName ?? ""} has to be greater than {min}");
            }
            // The value comes back unchanged, so callers can assign the result directly.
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
        public static double LessThanOrThrowException(this double value, double max, string propName = "")
        {
            // This check is strict: a value equal to max throws. NaN compares false, so it passes.
            // Positive infinity always throws.
            if (value >= max)
            {
                throw new ArgumentOutOfRangeException($"{propName ?? ""} has to be less than {max}");
            }
            // The value comes back unchanged, so callers can assign the result directly.
            return value;
        }
    }
}
