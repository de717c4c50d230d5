/*
 * Contract for looking up a resource object by node name, key and theme.
 */
namespace Aw.Evderix.Edu.Localization.Localization
{
    public interface IResourceProvider
    {
        object GetResource(string nodeName, string key, ThemeInfo theme);
    }
}
