/*
 * Reads theme-specific string and image resources from XML files under ThemeManager.ThemeFolder
 * and caches them in a static weak-reference map. GetResource looks in the cache under a key built
 * from resx name, key and theme name, and calls GetRes on a miss or when the cached object has
 * been collected. GetRes maps the resx name to a Resource.xml file and picks an item either at the
 * root or inside one named node.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Aw.Evderix.Edu.Localization.Localization
{
    public class XmlProvider : IResourceProvider
    {
        #region Implementation of IResourceProvider

        static XmlProvider()
        {
            // One map shared by every XmlProvider instance.
            _resourceManagers = new Dictionary<string, WeakReference>();
        }

        public XmlProvider()
        {

        }

        public object GetResource(string resxName, string key, ThemeInfo theme)
        {
            WeakReference wr = null;
            object res = null;
            // Plain concatenation: resxName "Main.Menu", key "Open" and theme "Blue" give
            // "Main.MenuOpenBlue".
            string s = resxName + key + theme.Name;

            if (_resourceManagers.TryGetValue(s, out wr))
            {
                res = wr.Target;

                // A collected target, or a stored null result, is removed so the entry can be
                // re-added below without a duplicate-key error; null results are therefore looked
                // up again on every call.
                if (res == null)
                    _resourceManagers.Remove(s);
            }

            if (res == null)
            {
                res = GetRes(resxName, key, theme);

                _resourceManagers.Add(s, new WeakReference(res));
            }

            return res;
        }

        private object GetRes(string resxName, string key, ThemeInfo theme)
        {
            object res = null;

            if (string.IsNullOrEmpty(resxName))
                return res;

            /* 将字符串转换成 array */
            var nodes = resxName.Split('.');

            /* 拿到文件路径 */
            var dir = Path.Combine(ThemeManager.ThemeFolder, theme.Name);
            // For resxName "Main.Menu" and theme "Blue" this reads Theme/Blue/Main/Resource.xml
            // and later looks inside the node named "Menu".
            dir = Path.Combine(dir, nodes[0]);

            /* resx 各个 theme 要读取的文件路径 */
            var filePath = Path.Combine(dir, "Resource.xml");

            // Thrown before the try block, so a missing file surfaces as FileNotFoundException
            // rather than as the wrapped exception below.
            if (!File.Exists(filePath))
                throw new FileNotFoundException(string.Format("{0} not exists!", filePath));

            /* 加载这个文件，拿到的是文档 */
            XDocument xmlDoc = XDocument.Load(filePath);

            /* 定义各个 XElement 相关对象，用于拿到该文档的相关节点 */
            XElement xml = null;

            try
            {
                if (nodes.Length == 1)
                {
                    // One-part name: root items are matched by key ignoring case under the current
                    // culture; Single throws on zero or several matches.
                    xml = xmlDoc.Element("res").Elements("item")
                                .Where(r => string.Equals(r.Attribute("key").Value, key, StringComparison.CurrentCultureIgnoreCase)).Single();
                }
                else if (nodes.Length == 2)
                {
                    var nodeName = nodes[1];

                    // Two-part name: node name and key are both matched case-sensitively. With
                    // three or more parts xml stays null and the type lookup below fails, which
                    // the catch wraps.
                    xml = xmlDoc.Element("res").Elements("node")
                                .Where(n => n.Attribute("name").Value == nodeName).Single()
                                .Elements("item")
                                .Where(r => string.Equals(r.Attribute("key").Value, key)).Single();
                }

                // Only the types "string" and "image", in any case, yield a value; any other type
                // returns null.
                if (string.Equals(xml.Attribute("type").Value, "string", StringComparison.CurrentCultureIgnoreCase))
                {
                    res = xml.Attribute("value").Value;
                }
                else if (string.Equals(xml.Attribute("type").Value, "image", StringComparison.CurrentCultureIgnoreCase))
                {
                    var imgValue = xml.Attribute("value").Value;
                    // Image paths are relative to the resx folder, e.g. Theme/Blue/Main/icon.png.
                    res = new Bitmap(Path.Combine(dir, imgValue), false);
                }


            }
            catch (Exception ex)
            {
                // Any lookup or load failure is rethrown with the file, resx name and key, keeping
                // the original as InnerException.
                throw new Exception(string.Format("can't read res from:{0},check the node:{1} and key:{2}", filePath, resxName, key),
                             ex);
            }

            return res;
        }
        #endregion

        #region fields
        static Dictionary<string, WeakReference> _resourceManagers;
        #endregion
    }
}
