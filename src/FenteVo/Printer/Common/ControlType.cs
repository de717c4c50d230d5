/*
 * Names three kinds of window text: the window title, item titles and item values.
 */
namespace FenteVo.Printer.Common
{
    using System.Windows.Forms;

    public enum ControlType
    {
        WindowTitle,
        ItemTitle,
        ItemValue
    }
}
