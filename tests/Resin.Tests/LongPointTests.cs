using App;
using Xunit;

namespace Resin.Tests
{
    public class LongPointTests
    {
        [Fact]
        public void DoubleConstructorTruncatesTowardZero()
        {
            var point = new LongPoint(2.7, -2.7);
            Assert.Equal(2, point.X);
            Assert.Equal(-2, point.Y);
        }

        [Fact]
        public void EqualityComparesBothCoordinates()
        {
            var a = new LongPoint(3L, 4L);
            Assert.True(LongPoint.IsEqual(a, new LongPoint(a)));
            Assert.False(LongPoint.IsNotEqual(a, new LongPoint(3L, 4L)));
            Assert.True(LongPoint.IsNotEqual(a, new LongPoint(3L, 5L)));
            Assert.True(LongPoint.IsNotEqual(a, new LongPoint(2L, 4L)));
            Assert.False(a.Equals(new LongPoint(3L, 5L)));
            Assert.False(a.Equals("3,4"));
        }
    }
}
