using com.calvolio.api.resource;
using kotlin.collections;
using kotlin.jvm.functions;
using kotlin.ranges;
using Xunit;

namespace CalvoLio.Api.Tests
{
    // Job 13 (kotlin.collections.ArraysKt) and the Resource.Type.typeForName part of job 12.
    public class KotlinTests
    {
        private sealed class Fn : Function1
        {
            private readonly System.Func<object, object> f;
            public Fn(System.Func<object, object> f) { this.f = f; }
            public object invoke(object p1) => f(p1);
        }

        [Fact]
        public void ArraysKtServesEveryArrayType()
        {
            Assert.Equal("[(1, 4), (2, 5)]", ArraysKt.zip(new int[] { 1, 2, 3 }, new int[] { 4, 5 }).ToString());
            Assert.Equal("[b, c, d]", ArraysKt.slice(new object[] { "a", "b", "c", "d", "e" }, new IntRange(1, 3)).ToString());
            Assert.Equal("{1=[1, 3], 0=[2, 4]}", ArraysKt.groupBy(new int[] { 1, 2, 3, 4 }, new Fn(x => java.lang.Integer.valueOf((java.lang.Integer)x % 2))).ToString());
            // Java bytes are signed: 0xFF is -1.
            Assert.Equal(new byte[] { 0x7F, 1, 0xFF }, ArraysKt.sortedArrayDescending(new byte[] { 1, 0xFF, 0x7F }));

            // joinTo$default: mask bits 2, 8, 32 and 64 leave separator, postfix, truncated and transform to their defaults.
            var text = new java.lang.StringBuilder();
            ArraysKt.aeg(new double[] { 1, 2.5, 3 }, text, default, "<", default, 2, default, null, 2 | 8 | 32 | 64, null);
            Assert.Equal("<1.0, 2.5, ...", text.toString());

            Assert.Equal(7L, (long)ArraysKt.singleOrNull(new long[] { 7 }));
            Assert.Null(ArraysKt.singleOrNull(new long[0]));
            Assert.Null(ArraysKt.singleOrNull(new long[] { 7, 8 }));
        }

        [Fact]
        public void ArrayFunctionsKeepKotlinsRules()
        {
            Assert.Throws<java.lang.IllegalArgumentException>(() => ArraysKt.take(new int[] { 1 }, -1));
            Assert.Throws<java.lang.IndexOutOfBoundsException>(() => ArraysKt.slice(new char[] { 'a' }, new IntRange(0, 1)));
            // Kotlin 1.4's max gives null for an empty array; the first of equal keys wins.
            Assert.Null(ArraysKt.max(new int[0]));
            Assert.Equal("aa", ArraysKt.maxBy(new object[] { "aa", "b", "cc" }, new Fn(s => java.lang.Integer.valueOf(((string)s).Length))));
            // Floating-point min takes NaN as Math.min does; Comparable min orders NaN last, as compareTo does.
            Assert.True(double.IsNaN(ArraysKt.min(new double[] { 1, double.NaN })));
            Assert.Equal(1.0, (double)(java.lang.Double)ArraysKt.min(new System.IComparable[] { new java.lang.Double(1), new java.lang.Double(double.NaN) }));
        }

        [Fact]
        public void TypeForNameFindsLocatorAndSearchResultNames()
        {
            Assert.Same(Resource.Type.Image, Resource.Type.typeForName("Image"));
            Assert.Same(Resource.Type.Album, Resource.Type.typeForName("AlbumSearchResult"));
            Assert.Null(Resource.Type.typeForName("Gallery"));
            Assert.Null(Resource.Type.typeForName("GallerySearchResult"));
        }
    }
}
