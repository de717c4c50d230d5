using System.Collections.Generic;

namespace Aw.Evderix.Edu.Localization.Localization
{
    /// <summary>
    /// Reads texts of the current theme (ThemeManager.Theme) through the XmlProvider. Values are
    /// kept until the theme changes; ResxExtension.UpdateAllTargets drops them.
    /// </summary>
    public class ResManager
    {
        private static readonly ResManager instance = new ResManager();
        private readonly IResourceProvider provider = new XmlProvider();
        private readonly Dictionary<string, object> cache = new Dictionary<string, object>();

        public static ResManager Instance
        {
            get { return instance; }
        }

        public object GetResource(string resxName, string key)
        {
            lock (cache)
            {
                object res;
                string s = resxName + "|" + key;
                if (!cache.TryGetValue(s, out res))
                {
                    res = provider.GetResource(resxName, key, ThemeManager.Theme);
                    cache[s] = res;
                }
                return res;
            }
        }

        internal void Clear()
        {
            lock (cache)
            {
                cache.Clear();
            }
        }
    }
}
