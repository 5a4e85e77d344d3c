using System.Collections.Generic;

namespace VALNEVIK.Utilities.FeatureTagging
{
    /// <summary>
    /// Provides the feature set used by an VALNEVIK.Utilities.FeatureTagging.FeatureContext.
    /// </summary>
    public interface IFeatureSetProvider
    {
        /// <summary>
        /// Gets a list of key-value pairs used to enable or disable features in an
        /// VALNEVIK.Utilities.FeatureTagging.FeatureContext.
        /// </summary>
        /// <returns>
        /// A dictionary of feature names (as keys) and values (as side affects) that can
        /// be queried by an implementation of VALNEVIK.Utilities.FeatureTagging.IFeatureContext.
        /// </returns>
        IDictionary<string, string> GetFeatureSet();
    }
}
