/*
 * Reads feature flags from the values of one registry key, using each value name as a feature name
 * and its data, as a string, as the setting. The key is opened once at construction, and
 * GetFeatureSet reads the key's current values on every call.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace VALNEVIK.Utilities.FeatureTagging
{
    /// <summary>
    /// Gets the values from the registry feature set key.
    /// </summary>
    public class RegistryKeyFeatureSetProvider : IFeatureSetProvider
    {
        public RegistryKey FeatureSetKey { get; private set; }
        
        public RegistryKeyFeatureSetProvider() : this(
            Settings.Default.DefaultFeatureContextScope,
            Settings.Default.DefaultRegistryProviderBaseKey)
        {
        }

        public RegistryKeyFeatureSetProvider(
            FeatureContextScope scope, string relativeRegistryPath = null)
        {
            // AllUsers maps to HKEY_LOCAL_MACHINE and CurrentUser to HKEY_CURRENT_USER.
            RegistryKey baseKey = scope == FeatureContextScope.CurrentUser ? 
                Registry.CurrentUser : Registry.LocalMachine;
            string registryPath = String.IsNullOrWhiteSpace(relativeRegistryPath) ? 
                Settings.Default.DefaultRegistryProviderBaseKey : relativeRegistryPath;

            // OpenSubKey opens the key read-only and returns null when the path does not exist,
            // leaving FeatureSetKey null.
            FeatureSetKey = baseKey.OpenSubKey(registryPath);
        }

        public RegistryKeyFeatureSetProvider(RegistryKey featureSetRegistryKey)
        {
            FeatureSetKey = featureSetRegistryKey;
        }

        public IDictionary<string, string> GetFeatureSet()
        {
            // With no key, the set is empty, so every feature reads as disabled.
            if (FeatureSetKey == null)
            {
                return new Dictionary<string, string>();
            }

            string[] valueNames = FeatureSetKey.GetValueNames();

            var featureDictionary =
                new Dictionary<string, string>(valueNames.Length);

            foreach (var valueName in valueNames)
            {
                // Skipping the empty name drops the key's default value. Data such as a DWORD 1
                // becomes the string "1", which Boolean.TryParse in FeatureContext rejects, so
                // that feature reads as false.
                if (!String.IsNullOrWhiteSpace(valueName))
                {
                    featureDictionary.Add(
                        valueName, FeatureSetKey.GetValue(valueName).ToString());
                }
            }

            return featureDictionary;
        }
    }
}
