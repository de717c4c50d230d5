using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Aw.Evderix.Edu.Localization.Localization;

namespace FenteVo.Printer.Common
{
    /// <summary>
    /// Shared UI settings: texts of the current theme, the font face and size chosen in the
    /// general settings (rows 9 and 10 of FenteVo_NormalSetting) and the values of AppConfig.xml.
    /// </summary>
    public static class CommonSetting
    {
        /// <summary>
        /// Format of every decimal shown in a text box: up to three decimals, no trailing zeros.
        /// </summary>
        public const string FloatFormat = "0.###";

        /// <summary>
        /// Font face name; SQLiteConnect.ReadFontFromSQL1 reloads it.
        /// </summary>
        public static string m_font = "微软雅黑";

        /// <summary>
        /// Font size in pixels of item values; titles are drawn larger.
        /// </summary>
        internal static float m_fontSize = 12F;

        private static ToolTip toolTip;

        /// <summary>
        /// Text of key in section (Theme/&lt;theme&gt;/&lt;section&gt;/Resource.xml) for the current theme.
        /// A missing text gives the key itself.
        /// </summary>
        public static string GetResource(string section, string key)
        {
            try
            {
                object res = ResManager.Instance.GetResource(section, key);
                return res == null ? key : res.ToString();
            }
            catch (Exception)
            {
                return key;
            }
        }

        public static void SetControlFont(Control control, ControlType type)
        {
            float size = m_fontSize;
            if (type == ControlType.WindowTitle)
            {
                size += 4F;
            }
            else if (type == ControlType.ItemTitle)
            {
                size += 2F;
            }
            control.Font = new Font(m_font, size, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        }

        /// <summary>
        /// Shows message as a tip under the control for a few seconds.
        /// </summary>
        public static void ToopTisMessage(Control control, string message)
        {
            if (toolTip == null)
            {
                toolTip = new ToolTip();
            }
            toolTip.Show(message, control, 0, control.Height, 3000);
        }

        /// <summary>
        /// Value of &lt;add key=".." value=".."/&gt; in AppConfig.xml beside the exe, or null.
        /// </summary>
        public static string ReadConfig(string key)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppConfig.xml");
            if (!File.Exists(file))
            {
                return null;
            }
            XElement item = XDocument.Load(file).Descendants("add").FirstOrDefault(e => (string)e.Attribute("key") == key);
            return item == null ? null : (string)item.Attribute("value");
        }

        /// <summary>
        /// Files of the folder with the given extension (e.g. ".jpg").
        /// </summary>
        public static string[] GetFileName(string path, string extension)
        {
            return Directory.GetFiles(path, "*" + extension);
        }

        /// <summary>
        /// Sub folders of the folder; none when it does not exist.
        /// </summary>
        public static string[] GetDirectorySon(string path)
        {
            return Directory.Exists(path) ? Directory.GetDirectories(path) : new string[0];
        }
    }
}
