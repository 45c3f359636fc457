using System;
using System.Text.RegularExpressions;

namespace Melrinix.Extensions
{
    /// <summary>
    /// Extensions for <see cref="string"/>
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Return <paramref name="input"/> after trimming, otherwise throw exception
        /// </summary>
        /// <param name="input">Input string</param>
        /// <param name="propName">Name of the string</param>
        /// <returns>Trimmed input</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static string GetTrimmedOrThrowException(this string input, string propName = null)
        {
            // Whitespace-only input counts as empty. Null, empty and blank input all raise
            // ArgumentNullException, and a null propName becomes an empty parameter name.
            if (string.IsNullOrEmpty(input?.Trim()))
                throw new ArgumentNullException(propName ?? "", propName + " Cannot be null or empty");
            // The text is trimmed again here, so the result never has leading or trailing
            // whitespace.
            return input.Trim();
        }
        /// <summary>
        /// Return <paramref name="input"/> after checking that it is a valid Guid, otherwise throw exception
        /// </summary>
        /// <param name="input">Input string</param>
        /// <param name="propName">Name of the string</param>
        /// <returns>The parsed Guid in its standard string form</returns>
        /// <exception cref="FormatException"></exception>
        public static string GetGuidOrThrowException(this string input, string propName = null)
        {
            input = input.GetTrimmedOrThrowException(propName);
            // TryParse accepts several layouts, including braces, parentheses and no hyphens.
            if (Guid.TryParse(input, out var guid))
            {
                // The result is the lowercase hyphenated form, which may differ from the input:
                // "{ABC…}" comes back without braces and in lowercase.
                return guid.ToString();
            }
            throw new FormatException(propName + " Has to be a valid GUID");
        }
        /// <summary>
        /// Return <paramref name="input"/> after checking that it is in <paramref name="format"/>, otherwise throw exception
        /// </summary>
        /// <param name="input">Input string</param>
        /// <param name="format">Format used to validate <paramref name="input"/></param>
        /// <param name="propName">Name of the string</param>
        /// <returns>Trimmed and formatted input</returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string GetFormattedOrThrowException(this string input, Enums.StringFormats format, string propName = null)
        {
            // Trimming comes first, so every validator sees trimmed text, and blank input throws
            // ArgumentNullException before any format check.
            input = input.GetTrimmedOrThrowException(propName);
            switch (format)
            {
                case Enums.StringFormats.PhoneNumber:
                    return GetFormattedPhone(input, propName);
                case Enums.StringFormats.URL:
                    return GetFormattedUrl(input, propName);
                case Enums.StringFormats.Email:
                    return GetFormattedEmail(input, propName);
                default:
                    // This is reached only by values cast from numbers outside the three members.
                    throw new NotImplementedException();
            }
        }
        static string GetFormattedPhone(string input, string propName = null)
        {
            // The number must be exactly 11 digits: 07, then 4 to 9, then eight more, e.g.
            // 07712345678. No spaces or country prefix are allowed.
            if (Regex.IsMatch(input, @"^07[4-9]\d{8}$")) // If properly formatted
            {
                return input;
            }
            throw new FormatException(propName + " Has to be a valid Iraqi phone number");
        }
        static string GetFormattedUrl(string input, string propName = null)
        {
            // Only absolute http or https addresses pass. The trimmed input is returned, not the
            // Uri's normalized text.
            if (Uri.TryCreate(input, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                return input;
            }
            throw new FormatException(propName + " Has to be a valid URL");
        }
        static string GetFormattedEmail(string input, string propName = null)
        {
            if (Regex.IsMatch(input, @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) // One @, no white space, a dot in the domain
            {
                return input;
            }
            throw new FormatException(propName + " Has to be a valid email address");
        }
    }
}
