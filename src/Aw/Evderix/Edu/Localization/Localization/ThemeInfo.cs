using System.Globalization;

namespace Aw.Evderix.Edu.Localization.Localization
{
    /// <summary>
    /// One theme element of Theme/config.xml: the folder name, its UI culture and whether it is
    /// the selected one.
    /// </summary>
    public class ThemeInfo
    {
        public string Name { get; set; }

        public CultureInfo Culture { get; set; }

        public bool IsSlt { get; set; }
    }
}
