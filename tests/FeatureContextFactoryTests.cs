/*
 * Checks that FeatureContextFactory and the parameterless RegistryKeyFeatureSetProvider follow the
 * Settings.Default values for provider type, scope and base key. xUnit makes a fresh instance for
 * each test, so the constructor overrides the settings and writes an "On" value under a unique
 * current-user key before every test, and Dispose removes that key after it.
 */
using System;
using Microsoft.Win32;
using Xunit;

namespace VALNEVIK.Utilities.FeatureTagging.Tests
{
    /// <summary>
    /// The test host does not read this assembly's .config file, so the caller's App.config
    /// override is set in memory on Settings.Default, before the factory's first use.
    /// </summary>
    public class FeatureContextFactoryTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's key apart from other tests and from earlier
        /// runs.
        /// </summary>
        private readonly string _path = @"SOFTWARE\VALNEVIK\Utilities\Tests\" + Guid.NewGuid();

        public FeatureContextFactoryTests()
        {
            Settings.Default["DefaultFeatureSetProviderType"] = typeof(RegistryKeyFeatureSetProvider).FullName;
            Settings.Default["DefaultFeatureContextScope"] = FeatureContextScope.CurrentUser;
            Settings.Default["DefaultRegistryProviderBaseKey"] = _path;

            using (var key = Registry.CurrentUser.CreateSubKey(_path))
            {
                key.SetValue("On", "True");
            }
        }

        [Fact]
        public void GetFeatureContext_UsesProviderChosenBySettings()
        {
            var context = FeatureContextFactory.GetFeatureContext();

            Assert.True(context.IsEnabled("On"));
            Assert.False(context.IsEnabled("Absent"));
        }

        [Fact]
        public void RegistryKeyFeatureSetProvider_WithoutPath_ReadsSettingsKey()
        {
            Assert.Equal(new[] { "On" }, new RegistryKeyFeatureSetProvider().GetFeatureSet().Keys);
            // A whitespace-only path falls back to the settings key, just as an omitted path does.
            Assert.Equal(new[] { "On" },
                new RegistryKeyFeatureSetProvider(FeatureContextScope.CurrentUser, " ").GetFeatureSet().Keys);
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(_path, false);
        }
    }
}
