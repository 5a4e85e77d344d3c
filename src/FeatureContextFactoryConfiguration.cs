/*
 * Carries the provider type, registry scope and key path that FactoryHelper uses to build
 * providers.
 */
using System;

namespace VALNEVIK.Utilities.FeatureTagging
{
    internal class FeatureContextFactoryConfiguration
    {
        public Type ProviderType { get; set; }

        public FeatureContextScope ProviderScope { get; set; }

        public string ProviderBaseKeyPath { get; set; }
    }
}
