/*
 * Checks that Deserialize splits a semicolon-delimited string into names set to "True", which
 * FeatureContext then reads as on.
 */
using Xunit;

namespace VALNEVIK.Utilities.FeatureTagging.Tests
{
    public class DictionaryFeatureSetProviderTests
    {
        [Fact]
        public void Deserialize_DelimitedList_SetsEachNameToTrue()
        {
            var provider = DictionaryFeatureSetProvider.Deserialize("A; B");

            // Splitting keeps surrounding spaces, so "A; B" gives the keys "A" and " B", in that
            // order.
            Assert.Equal(new[] { "A", " B" }, provider.GetFeatureSet().Keys);
            Assert.All(provider.GetFeatureSet().Values, value => Assert.Equal("True", value));
            Assert.True(new FeatureContext(provider).IsEnabled("A"));
        }

        [Theory]
        [InlineData(null)]
        [InlineData(" ")]
        public void Deserialize_NullOrBlank_GivesEmptySet(string serializedFeatureSet)
        {
            Assert.Empty(DictionaryFeatureSetProvider.Deserialize(serializedFeatureSet).GetFeatureSet());
        }

        [Fact]
        public void Deserialize_RepeatedName_IsEnabled()
        {
            // A repeated name must not make Deserialize throw, and the name still reads as on.
            Assert.True(new FeatureContext(DictionaryFeatureSetProvider.Deserialize("A;A")).IsEnabled("A"));
        }
    }
}
