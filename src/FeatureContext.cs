using System;

namespace VALNEVIK.Utilities.FeatureTagging
{
    /// <summary>
    /// Responsible for tagging and sifting the given feature via the feature set of its provider.
    /// </summary>
    public class FeatureContext : IFeatureContext
    {
        protected IFeatureSetProvider Provider { get; set; }

        public FeatureContext() : this(new DictionaryFeatureSetProvider())
        {
        }

        public FeatureContext(IFeatureSetProvider provider)
        {
            Provider = provider;
        }

        /// <summary>
        /// Returns true if the given featureName is present in the provider's feature set and the
        /// value is true.
        /// </summary>
        /// <param name="featureName">String name of the feature to check</param>
        /// <returns>True if the feature has been specifed in the current feature set and
        /// it's present value is 'True' otherwise false</returns>
        public bool IsEnabled(string featureName)
        {
            // Whitespace-only names are rejected as well as null, both as ArgumentNullException.
            if (String.IsNullOrWhiteSpace(featureName))
            {
                throw new ArgumentNullException(
                    "featureName", "Must specify feature name.");
            }

            string strFeatureIsEnabled;

            // The feature set is fetched anew on every call, so a registry-backed provider reads
            // the registry each time.
            if (Provider.GetFeatureSet().TryGetValue(featureName, out strFeatureIsEnabled))
            {
                bool featureIsEnabled;

                // Got a value. Try and convert to boolean.
                if (Boolean.TryParse(strFeatureIsEnabled, out featureIsEnabled))
                {
                    return featureIsEnabled;
                }
                else
                {
                   return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
