/*
 * Console demo that calls each extension once on a sample value and prints what it returns, then
 * shows a blank string being rejected by catching the exception it raises.
 */
using System;
using Melrinix.Extensions;

// The first array is the destination: the two sources, five elements in all, are copied into it
// and that same array is returned.
Console.WriteLine("ConcatArrays: " + string.Join(",", new int[5].ConcatArrays(new[] { 1, 2 }, new[] { 3, 4, 5 })));
// 5 is binary 101, so the printed set-bit positions are 2,0, highest first; the next line combines
// those positions back into 5.
Console.WriteLine("GetShiftValues(5): " + string.Join(",", ((byte)5).GetShiftValues()));
Console.WriteLine("GetCombinedValues(2,0): " + new byte[] { 2, 0 }.GetCombinedValues());
// Each guard returns the value it checked, so a passing call can be concatenated straight into the
// output.
Console.WriteLine("InRangeOrThrowException: " + 3.InRangeOrThrowException(1, 5, "Age"));
Console.WriteLine("GreaterThanOrThrowException: " + 2.5.GreaterThanOrThrowException(2, "Rate"));
Console.WriteLine("LessThanOrThrowException: " + 9.99m.LessThanOrThrowException(10m, "Price"));
Console.WriteLine("ToGuid: " + 258.ToGuid());
Console.WriteLine("GetTrimmedOrThrowException: " + " abc ".GetTrimmedOrThrowException("Name"));
Console.WriteLine("GetGuidOrThrowException: " + "{0F8FAD5B-D9CB-469F-A165-70867728950E}".GetGuidOrThrowException("Id"));
Console.WriteLine("PhoneNumber: " + " 07701234567 ".GetFormattedOrThrowException(Enums.StringFormats.PhoneNumber, "Phone"));
Console.WriteLine("URL: " + " https://example.com/a?b=1 ".GetFormattedOrThrowException(Enums.StringFormats.URL, "Site"));
Console.WriteLine("Email: " + "name@example.com".GetFormattedOrThrowException(Enums.StringFormats.Email, "Mail"));
// A whitespace-only string is treated as missing and raises ArgumentNullException, which is caught
// so its message can be printed.
try
{
    "   ".GetTrimmedOrThrowException("Name");
}
catch (ArgumentNullException ex)
{
    Console.WriteLine("Caught: " + ex.Message);
}
