/*
 * Chart options: draw as ring or sector, and show values as percent or absolute.
 */
namespace FenteVo.Printer.Controls.ModelLibrary
{
    using System;

    public enum ShowType
    {
        Ring,
        Sector
    }

    /// <summary>
    /// Inside this namespace this name hides System.ValueType.
    /// </summary>
    public enum ValueType
    {
        Percent,
        Absolute
    }
}
