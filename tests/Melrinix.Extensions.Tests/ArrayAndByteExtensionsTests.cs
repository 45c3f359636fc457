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
    }
}
