/*
 * Loads the UI themes listed in Theme/config.xml, keeps the selected one in static state and
 * switches the thread cultures when it changes. The theme list, current theme, culture and folder
 * are each read lazily and cached in static fields. Setting Theme updates CurrentUICulture and
 * CurrentCulture, refreshes ResxExtension targets, raises ThemeChanged and syncs the optional
 * tray-icon menu, whose item clicks feed back into the same setter. ChangeTheme rewrites the slt
 * flags in config.xml without touching the cached list or the current theme.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Aw.Evderix.Edu.Localization.Localization
{
    /// <summary>
    /// 自定义主题管理器
    /// </summary>
    public static class ThemeManager
    {
        /// <summary>
        /// Backing delegate for ThemeChanged; the Theme setter invokes it with a null sender and
        /// null event args.
        /// </summary>
        private static EventHandler hs;
        private static ThemeInfo theme;
        /// <summary>
        /// Filled once from config.xml by SupportedThemes and not cleared anywhere here, so later
        /// edits to the file, including those by ChangeTheme, do not reach it.
        /// </summary>
        private static IList<ThemeInfo> supportedThemes;
        private static string curCulture;
        private static NotifyIcon _cultureNotifyIcon;
        private static string themedir;

        /// <summary>
        /// 自定义事件：主题发生改变
        /// </summary>
        public static event EventHandler ThemeChanged
        {
            add { hs += value; }
            remove { hs -= value; }
        }

        /// <summary>
        /// 获取当前支持的所有主题列表（从 config.xml 读取）
        /// </summary>
        public static IList<ThemeInfo> SupportedThemes
        {
            get
            {
                if (supportedThemes == null)
                {
                    supportedThemes = new List<ThemeInfo>();

                    /* 读取 config.xml */
                    var f = Path.Combine(ThemeFolder, "config.xml");

                    /* 加载 config.xml */
                    var doc = XDocument.Load(f);

                    /* 拿到根结点 */
                    var elem = doc.Element("themes");
                    foreach (var item in elem.Elements("theme"))
                    {
                        // A theme element without a name or culture attribute makes .Value throw
                        // NullReferenceException, and an unknown culture name makes the
                        // CultureInfo constructor throw.
                        var name = item.Attribute("name").Value;
                        var culture = item.Attribute("culture").Value;
                        // IsSlt is false only when slt is absent or exactly "false"; slt="true",
                        // "False" or "1" all give true.
                        var slt = item.Attribute("slt")?.Value;

                        var info = new ThemeInfo
                        {
                            Name = name,
                            Culture = new CultureInfo(culture),
                            IsSlt = !(slt == null || slt == "false")
                        };

                        supportedThemes.Add(info);
                    }
                }

                return supportedThemes;
            }
        }

        /// <summary>
        /// 获取当前支持的UI Culture
        /// </summary>
        public static string CurCulture
        {
            get
            {
                // Each call while curCulture is null reloads config.xml and returns the culture
                // attribute of the first theme element, whatever its slt value; with no theme
                // elements it falls through and returns null.
                if (curCulture == null)
                {
                    /* 读取 config.xml */
                    var f = Path.Combine(ThemeFolder, "config.xml");

                    /* 加载 config.xml */
                    var doc = XDocument.Load(f);

                    /* 拿到根结点 */
                    var elem = doc.Element("themes");
                    foreach (var item in elem.Elements("theme"))
                    {
                        var name = item.Attribute("name").Value;
                        var culture = item.Attribute("culture").Value;

                        return culture;
                    }
                }

                return curCulture;
            }
        }

        /// <summary>
        /// Language folder
        /// </summary>
        public static string ThemeFolder
        {
            get
            {
                // Resolved once to a Theme subfolder next to the executing assembly's file;
                // XmlProvider builds its resource paths under this folder.
                if (string.IsNullOrEmpty(themedir))
                    themedir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Theme");

                return themedir;
            }
        }

        /// <summary>
        /// Gets or sets the current theme.
        /// </summary>
        public static ThemeInfo Theme
        {
            get
            {
                if (theme == null)
                {
                    // Default choice is the first theme flagged slt in config order, else the
                    // first theme; an empty list makes SupportedThemes[0] throw
                    // ArgumentOutOfRangeException.
                    var themes = SupportedThemes.Where(t => t.IsSlt).ToList();
                    theme = themes.Count == 0 ? SupportedThemes[0] : themes[0];
                }

                return theme;
            }
            set
            {
                // Reference comparison, so re-assigning the current ThemeInfo does nothing; this
                // stops UpdateNotifyIconMenu's re-check of the active item from looping back
                // through OnCultureMenuCheckChanged.
                if (value != theme)
                {
                    // Reading Theme here runs the lazy default selection if nothing was chosen
                    // yet, so there is an old theme to compare against.
                    if (value.Culture != Theme.Culture)
                    {
                        /* 设置线程的 CurrentUICulture */
                        Thread.CurrentThread.CurrentUICulture = value.Culture;
                        /* 设置应用程序当前语言环境 */
                        SetThreadCulture(value.Culture);
                    }

                    // The field is set before UpdateAllTargets and the event, so code they run
                    // that reads Theme sees the new value.
                    theme = value;

                    /* 通知所有的对象，更新它们用到的资源 */
                    ResxExtension.UpdateAllTargets();
                    if (hs != null)
                        hs(null, null);

                    // Keeps the tray menu's check marks in step when Theme is set from code rather
                    // than from the menu.
                    UpdateNotifyIconMenu();
                }
            }
        }

        /// <summary>
        /// 判断当前的应用程序域是否处于设计模式下
        /// </summary>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"),
                    SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times")]
        private static bool IsDesignMode()
        {
            return true;
        }

        // Make sure to only do this when culture really changes 
        // as it is a big performance hit 
        // (due to resetting resource managers) 
        private static void SetThreadCulture(CultureInfo value)
        {
            // CurrentCulture drives formatting and needs a specific culture, so a neutral one such
            // as "en" is replaced by its default specific culture, en-US.
            if (value.IsNeutralCulture)
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(value.Name);
                return;
            }

            Thread.CurrentThread.CurrentCulture = value;
        }

        internal static void ShowCultureNotifyIcon()
        {
            // Created at most once; later calls leave the existing icon and menu as they are.
            if (_cultureNotifyIcon == null)
            {
                _cultureNotifyIcon = new NotifyIcon();
                _cultureNotifyIcon.MouseClick += OnCultureNotifyIconMouseClick;
                _cultureNotifyIcon.Text = Properties.Resources.UICultureSelectText;

                var menuStrip = new ContextMenuStrip();
                // The separator and the Switch UI Theme item go in first; AddUICultureMenuItem
                // then inserts the theme items above them.
                menuStrip.Items.Add(new ToolStripSeparator());
                var themeSltMenu = new ToolStripMenuItem("Switch UI Theme");
                menuStrip.Items.Add(themeSltMenu);
                
                AddUICultureMenuItem(menuStrip);

                _cultureNotifyIcon.ContextMenuStrip = menuStrip;
                _cultureNotifyIcon.Visible = true;
            }
        }

        private static void AddUICultureMenuItem(ContextMenuStrip menuStrip)
        {
            foreach (var theme in SupportedThemes)
            {
                var item = new ToolStripMenuItem(theme.Name);

                // Ordinal name comparison; reading Theme here may trigger the default selection.
                if (string.Equals(theme.Name, Theme.Name))
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }

                item.CheckOnClick = true;
                item.Tag = theme;
                item.CheckedChanged += OnCultureMenuCheckChanged;

                // Inserting at Count - 2 keeps the separator and Switch UI Theme item last: with
                // those 2 items, the first theme goes to index 0 (count becomes 3), the second to
                // index 1, so themes keep config order.
                menuStrip.Items.Insert(menuStrip.Items.Count - 2, item);
            }
        }

        private static void UpdateNotifyIconMenu()
        {
            if (_cultureNotifyIcon != null)
            {
                foreach (var item in _cultureNotifyIcon.ContextMenuStrip.Items)
                {
                    var menuItem = item as ToolStripMenuItem;

                    // Items whose Tag is not the current ThemeInfo are unchecked, including Switch
                    // UI Theme with its null Tag; each change raises CheckedChanged.
                    if (menuItem != null)
                        menuItem.Checked = menuItem.Tag == Theme;
                }
            }
        }

        private static void OnCultureNotifyIconMouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button is handled here; the menu opens at the cursor position.
            if (e.Button == MouseButtons.Left)
                _cultureNotifyIcon.ContextMenuStrip.Show(Control.MousePosition);
        }

        private static void OnCultureMenuCheckChanged(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;

            // Only a newly checked item changes the theme; since CheckOnClick toggles, clicking
            // the item that is already checked unchecks it and is ignored here.
            if (item.Checked)
                Theme = item.Tag as ThemeInfo;
        }

        /// <summary>
        /// 更换应用程序主题
        /// </summary>
        /// <param name="changetheme">主题名称</param>
        public static void ChangeTheme(string changetheme)
        {
            /* 读取 config.xml */
            string _cfpath = Path.Combine(ThemeFolder, "config.xml");

            /* 加载 config.xml */
            XDocument xml = XDocument.Load(_cfpath);

            /* 拿到根结点 */
            var elem = xml.Element("themes");
            foreach (var item in elem.Elements("theme"))
            {
                // Each theme whose name matches changetheme ordinally gets "true" and every other
                // gets "false"; with no match all are "false", so the next load falls back to the
                // first theme.
                if (changetheme == item.Attribute("name").Value)
                {
                    item.Attribute("slt").Value = "true";
                }
                else
                {
                    item.Attribute("slt").Value = "false";
                }
            } 

            /* 将数据 Save 到磁盘 config.xml */
            xml.Save(_cfpath);
        }
    }
}
