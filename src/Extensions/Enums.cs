namespace Melrinix.Extensions
{
    public static class Enums
    {
        /// <summary>
        /// Formats that can be used to validate strings
        /// </summary>
        public enum StringFormats
        {
            /// <summary>
            /// Each value selects a validator in GetFormattedOrThrowException. Any other value
            /// makes that method throw NotImplementedException.
            /// </summary>
            PhoneNumber = 0,
            URL = 1,
            Email = 2
        }
    }
}
