using System;
using System.Collections.Generic;

namespace VALNEVIK.Utilities.FeatureTagging
{
    /// <summary>
    /// Retrieves feature set from a dictionary
    /// </summary>
    public class DictionaryFeatureSetProvider : IFeatureSetProvider
    {
        private readonly IDictionary<string, string> _featureSet;

        public DictionaryFeatureSetProvider() : this(new Dictionary<string, string>())
        {
        }

        public DictionaryFeatureSetProvider(IDictionary<string, string> featureSet)
        {
            _featureSet = featureSet;
        }

        /// <summary>
        /// Returns the dictionary of feature names and values held by this provider.
        /// </summary>
        /// <returns>A IDictionary of feature names and values</returns>
        public IDictionary<string, string> GetFeatureSet()
        {
            return _featureSet;
        }

        /// <summary>
        /// Creates a DictionaryFeatureSetProvider from the serialized feature set. The feature
        /// set is expected to delimited by a ";" for each feature.
        /// </summary>
        public static DictionaryFeatureSetProvider Deserialize(string serializedFeatureSet)
        {
            // Null, empty or whitespace input gives an empty set, which leaves every feature off.
            if (String.IsNullOrWhiteSpace(serializedFeatureSet))
            {
                return new DictionaryFeatureSetProvider();
            }

            // Split always returns at least one element, so the length check below never fires.
            // "A;;B" yields "A", "" and "B", and the empty name becomes a key too.
            string[] featureArray = serializedFeatureSet.Split(new[] { ';' });

            if (featureArray.Length == 0)
            {
                return new DictionaryFeatureSetProvider();
            }

            var featureDictionary =
                new Dictionary<string, string>(featureArray.Length);

            foreach (var feature in featureArray)
            {
                // A repeated name is set once, so "A;A" enables A. Names are kept as written,
                // including surrounding spaces.
                featureDictionary[feature] = "True";
            }

            return new DictionaryFeatureSetProvider(featureDictionary);
        }
    }
}
