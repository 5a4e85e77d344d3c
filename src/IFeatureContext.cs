/*
 * Answers whether a named feature is switched on for the caller.
 */
namespace VALNEVIK.Utilities.FeatureTagging
{
    public interface IFeatureContext
    {
        bool IsEnabled(string featureName);
    }
}
