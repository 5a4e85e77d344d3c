using System;
using VALNEVIK.Utilities.FeatureTagging;

namespace VALNEVIK.Utilities.Example
{
    /// <summary>
    /// Prints whether each feature named on the command line is on, using the provider that the
    /// application settings in App.config choose.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            IFeatureContext context = FeatureContextFactory.GetFeatureContext();

            foreach (var featureName in args)
            {
                try
                {
                    Console.WriteLine("{0}: {1}", featureName, context.IsEnabled(featureName) ? "on" : "off");
                }
                catch (ArgumentNullException e)
                {
                    // A blank name is answered with the library's own message.
                    Console.WriteLine(e.Message);
                }
            }
        }
    }
}
