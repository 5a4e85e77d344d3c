/*
 * Checks when FeatureContext.IsEnabled reports a feature as on, and how it rejects a missing name.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace VALNEVIK.Utilities.FeatureTagging.Tests
{
    public class FeatureContextTests
    {
        [Theory]
        [InlineData("On", true)]
        [InlineData("Off", false)]
        [InlineData("NotBoolean", false)]
        [InlineData("Absent", false)]
        public void IsEnabled_IsTrueOnlyWhenPresentAndParsedAsTrue(string featureName, bool expected)
        {
            // Values parse as Boolean without regard to case; "1" is not a Boolean string, so it
            // counts as off, the same as an absent name.
            var provider = new DictionaryFeatureSetProvider(new Dictionary<string, string>
            {
                { "On", "true" }, { "Off", "False" }, { "NotBoolean", "1" }
            });

            Assert.Equal(expected, new FeatureContext(provider).IsEnabled(featureName));
        }

        [Theory]
        [InlineData(null)]
        [InlineData(" ")]
        public void IsEnabled_BlankName_ThrowsArgumentNullException(string featureName)
        {
            var exception = Assert.Throws<ArgumentNullException>(
                () => new FeatureContext().IsEnabled(featureName));

            // ParamName ties the exception to the featureName argument.
            Assert.Equal("featureName", exception.ParamName);
        }
    }
}
