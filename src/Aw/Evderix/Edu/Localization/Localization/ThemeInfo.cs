namespace Aw.Evderix.Edu.Localization.Localization
{
    public class ThemeInfo { }
}
