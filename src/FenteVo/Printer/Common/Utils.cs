using System.Reflection;
using System.Windows.Forms;

namespace FenteVo.Printer.Common
{
    public static class Utils
    {
        /// <summary>
        /// Sets the protected Control.DoubleBuffered of any control.
        /// </summary>
        public static void EnableDoubleBuffered(Control control, bool enable)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, enable, null);
        }
    }
}
