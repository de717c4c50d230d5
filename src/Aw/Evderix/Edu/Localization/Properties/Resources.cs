namespace Aw.Evderix.Edu.Localization.Properties
{
    /// <summary>
    /// Strings of the localization library itself.
    /// </summary>
    internal class Resources
    {
        internal static string UICultureSelectText
        {
            get { return "Select the UI language"; }
        }
    }
}
