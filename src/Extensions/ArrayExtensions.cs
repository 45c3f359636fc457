namespace Melrinix.Extensions
{
    /// <summary>
    /// Extensions for arrays
    /// </summary>
    public static class ArrayExtensions
    {
        /// <summary>
        /// Concat arrays into a specified variable
        /// </summary>
        /// <typeparam name="T">Type of the array elements</typeparam>
        /// <param name="output">Output variable</param>
        /// <param name="arrays">Arrays to be copied into the specified variable</param>
        /// <returns>The contents of <paramref name="output"/>.</returns>
        public static T[] ConcatArrays<T>(this T[] output, params T[][] arrays)
        {
            // Arrays are laid end to end in argument order, starting at index 0 of output. Output
            // is filled in place, and nothing is allocated.
            int offset = 0;
            foreach (var arr in arrays)
            {
                // Output must hold the sum of all lengths. Array.Copy throws when a copy runs past
                // its end, and earlier arrays are already written by then.
                System.Array.Copy(arr, 0, output, offset, arr.Length);
                offset += arr.Length;
            }
            return output;
        }
    }
}
