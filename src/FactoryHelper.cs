/*
 * Builds feature contexts and providers from the FeatureContextFactoryConfiguration held for the
 * helper's lifetime. GetFeatureContext wraps whatever GetProvider picks in a new FeatureContext.
 */
namespace VALNEVIK.Utilities.FeatureTagging
{
    class FactoryHelper
    {
        private readonly FeatureContextFactoryConfiguration _configuration;

        internal FactoryHelper(FeatureContextFactoryConfiguration configuration)
        {
            _configuration = configuration;
        }

        internal IFeatureContext GetFeatureContext()
        {
            var provider = GetProvider();
            return new FeatureContext(provider);
        }

        internal IFeatureSetProvider GetProvider()
        {
            var providerType = _configuration.ProviderType;

            // Only an exact match on the registry provider type selects it. Any other type,
            // including null when the configured name did not resolve, falls back to an empty
            // dictionary provider.
            if (providerType == typeof(RegistryKeyFeatureSetProvider))
            {
                // The parameterless constructor takes scope and base key from the application
                // settings, not from _configuration.
                return new RegistryKeyFeatureSetProvider();
            }

            return new DictionaryFeatureSetProvider();
        }

        internal DictionaryFeatureSetProvider GetDictionaryFeatureSetProvider()
        {
            return new DictionaryFeatureSetProvider();
        }

        internal RegistryKeyFeatureSetProvider GetRegistryKeyFeatureSetProvider()
        {
            // Scope picks the registry hive. An empty or whitespace path falls back to the default
            // base key setting.
            var scope = _configuration.ProviderScope;
            var path = _configuration.ProviderBaseKeyPath;

            return new RegistryKeyFeatureSetProvider(scope, path);
        }
    }
}
