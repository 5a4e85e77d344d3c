/*
 * Checks that RegistryKeyFeatureSetProvider reads feature values from a key chosen by scope and
 * path, or from a key already open. The tests cover both scopes, the unnamed default value,
 * non-string values and a key that does not exist.
 */
using System;
using Microsoft.Win32;
using Xunit;

namespace VALNEVIK.Utilities.FeatureTagging.Tests
{
    /// <summary>
    /// Writes a key of its own under both hives of Mono's file-backed registry and removes it after.
    /// </summary>
    public class RegistryKeyFeatureSetProviderTests : IDisposable
    {
        private readonly string _path = @"SOFTWARE\VALNEVIK\Utilities\Tests\" + Guid.NewGuid();

        [Theory]
        [InlineData(FeatureContextScope.CurrentUser)]
        [InlineData(FeatureContextScope.AllUsers)]
        public void GetFeatureSet_ReadsKeyOfScopeAndPath(FeatureContextScope scope)
        {
            // CurrentUser scope maps to HKEY_CURRENT_USER and AllUsers to HKEY_LOCAL_MACHINE, the
            // hive the provider is expected to read.
            RegistryKey hive = scope == FeatureContextScope.CurrentUser ?
                Registry.CurrentUser : Registry.LocalMachine;
            using (var key = hive.CreateSubKey(_path))
            {
                key.SetValue("On", "True");
                key.SetValue("Off", "False");
            }

            var context = new FeatureContext(new RegistryKeyFeatureSetProvider(scope, _path));

            Assert.True(context.IsEnabled("On"));
            Assert.False(context.IsEnabled("Off"));
        }

        [Fact]
        public void GetFeatureSet_OpenKey_SkipsDefaultValueAndReadsNumbersAsOff()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(_path))
            {
                key.SetValue("", "True");
                key.SetValue("Numeric", 1, RegistryValueKind.DWord);

                var provider = new RegistryKeyFeatureSetProvider(key);

                // The unnamed default value is left out of the set, while the DWord 1 is kept but
                // does not read as on.
                Assert.Equal(new[] { "Numeric" }, provider.GetFeatureSet().Keys);
                Assert.False(new FeatureContext(provider).IsEnabled("Numeric"));
            }
        }

        [Fact]
        public void GetFeatureSet_MissingKey_GivesEmptySet()
        {
            var provider = new RegistryKeyFeatureSetProvider(FeatureContextScope.CurrentUser, _path);

            // A path with no key leaves FeatureSetKey null instead of throwing.
            Assert.Null(provider.FeatureSetKey);
            Assert.Empty(provider.GetFeatureSet());
        }

        public void Dispose()
        {
            // Passing false lets cleanup pass when a test never created the key in that hive.
            Registry.CurrentUser.DeleteSubKeyTree(_path, false);
            Registry.LocalMachine.DeleteSubKeyTree(_path, false);
        }
    }
}
