using System;

namespace VALNEVIK.Utilities.FeatureTagging
{
    /// <summary>
    /// Gets an VALNEVIK.Utilities.FeatureTagging.FeatureContext using an implementation of
    /// VALNEVIK.Utilities.FeatureTagging.IFeatureSetProvider based on this assembly's application settings.
    /// </summary>
    public static class FeatureContextFactory
    {
        /// <summary>
        /// Singleton used to provide access to private methods, this keep FeatureContextFactory
        /// free to provide only public methods to other assemblies.
        /// </summary>
        private static readonly Lazy<FactoryHelper> _helper = new Lazy<FactoryHelper>(GetHelper);

        /// <summary>
        /// Gets an FeatureContext using an implementation of FactoryHelper.GetProvider,
        /// based on this assembly's application settings.
        /// </summary>
        /// <returns>IFeatureContext instance</returns>
        public static IFeatureContext GetFeatureContext()
        {
            // The helper and its configuration are built on first use and then reused, so later
            // settings changes are not seen by this process.
            return _helper.Value.GetFeatureContext();
        }

        internal static FeatureContextFactoryConfiguration GetDefaultConfiguration()
        {
            // Get config values from the application settings
            return new FeatureContextFactoryConfiguration { 
                ProviderScope = Settings.Default.DefaultFeatureContextScope,
                ProviderBaseKeyPath = Settings.Default.DefaultRegistryProviderBaseKey,
                ProviderType = Type.GetType(Settings.Default.DefaultFeatureSetProviderType)};
        }

        private static FactoryHelper GetHelper()
        {
            // Called only through the Lazy, so the settings are read once per process.
            return new FactoryHelper(GetDefaultConfiguration());
        }
    }
}
