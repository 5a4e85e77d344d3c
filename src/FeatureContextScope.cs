namespace VALNEVIK.Utilities.FeatureTagging
{
    /// <summary>
    /// Maps to the VALNEVIK.Utilities.Settings.DefaultFeatureContextScope setting. The two
    /// supported feature context scopes correspond to the two registry locations for feature
    /// sets on a machine.
    /// </summary>
    public enum FeatureContextScope
    {
        /// <summary>
        /// Selects HKEY_CURRENT_USER; every other value reads HKEY_LOCAL_MACHINE.
        /// </summary>
        CurrentUser,
        /// <summary>
        /// The application settings default to this scope.
        /// </summary>
        AllUsers
    }
}
