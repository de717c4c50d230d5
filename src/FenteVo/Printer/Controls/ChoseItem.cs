/*
 * Small choice sets for message dialog kinds, which name is being typed, left or right extruder,
 * and a three-state view switch.
 */
namespace FenteVo.Printer.Controls
{
    using System.Windows.Forms;

    public enum MessageType
    {
        Information,
        Question,
        Warning,
        Error
    }

    public enum InputNameType
    {
        FilamentName,
        TemplateName
    }

    public enum ExtruderType
    {
        Left,
        Right
    }

    public enum ViewSwitchStatus
    {
        Unchecked,
        Checked,
        Disabled
    }
}
