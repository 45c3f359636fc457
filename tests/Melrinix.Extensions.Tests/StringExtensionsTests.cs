/*
 * Checks the string extensions that trim input and then check it is not blank, parse it as a Guid,
 * or match it against a chosen format. Blank input throws ArgumentNullException and a value that
 * fails its check throws FormatException.
 */
using System;
using Xunit;

namespace Melrinix.Extensions.Tests
{
    public class StringExtensionsTests
    {
        [Fact]
        public void GetTrimmedOrThrowException_TrimsOrThrowsOnBlank()
        {
            Assert.Equal("abc", " abc ".GetTrimmedOrThrowException("Name"));
            // Null and whitespace-only input both raise ArgumentNullException rather than giving
            // an empty result.
            Assert.Throws<ArgumentNullException>(() => ((string)null).GetTrimmedOrThrowException("Name"));
            Assert.Throws<ArgumentNullException>(() => "   ".GetTrimmedOrThrowException("Name"));
        }

        [Fact]
        public void GetGuidOrThrowException_NormalisesOrThrows()
        {
            // Surrounding spaces and braces are dropped, and the hex comes back in lowercase
            // hyphenated form.
            Assert.Equal("0f8fad5b-d9cb-469f-a165-70867728950e", " {0F8FAD5B-D9CB-469F-A165-70867728950E} ".GetGuidOrThrowException("Id"));
            Assert.Throws<FormatException>(() => "not-a-guid".GetGuidOrThrowException("Id"));
        }

        [Fact]
        public void GetFormattedOrThrowException_PhoneNumber()
        {
            Assert.Equal("07701234567", " 07701234567 ".GetFormattedOrThrowException(Enums.StringFormats.PhoneNumber, "Phone"));
            // This number differs from the accepted one only in its third digit, so the check
            // covers more than length.
            Assert.Throws<FormatException>(() => "07301234567".GetFormattedOrThrowException(Enums.StringFormats.PhoneNumber, "Phone"));
            // Blank input gives ArgumentNullException, not FormatException.
            Assert.Throws<ArgumentNullException>(() => " ".GetFormattedOrThrowException(Enums.StringFormats.PhoneNumber, "Phone"));
            // 99 is not a defined StringFormats member, and an unhandled format throws
            // NotImplementedException.
            Assert.Throws<NotImplementedException>(() => "07701234567".GetFormattedOrThrowException((Enums.StringFormats)99, "Phone"));
        }

        [Fact]
        public void GetFormattedOrThrowException_Url()
        {
            Assert.Equal("https://example.com/a?b=1", " https://example.com/a?b=1 ".GetFormattedOrThrowException(Enums.StringFormats.URL, "Site"));
            // A host with no scheme is rejected, and so is the ftp scheme, even with a path.
            Assert.Throws<FormatException>(() => "www.example.com".GetFormattedOrThrowException(Enums.StringFormats.URL, "Site"));
            Assert.Throws<FormatException>(() => "ftp://example.com/f".GetFormattedOrThrowException(Enums.StringFormats.URL, "Site"));
        }

        [Fact]
        public void GetFormattedOrThrowException_Email()
        {
            Assert.Equal("name@example.com", " name@example.com ".GetFormattedOrThrowException(Enums.StringFormats.Email, "Mail"));
            // A doubled @ and a space in the local part each make the address invalid.
            Assert.Throws<FormatException>(() => "ali@@mail".GetFormattedOrThrowException(Enums.StringFormats.Email, "Mail"));
            Assert.Throws<FormatException>(() => "ali hassan@mail.iq".GetFormattedOrThrowException(Enums.StringFormats.Email, "Mail"));
        }
    }
}
