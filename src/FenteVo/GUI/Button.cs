/*
 * Enums for button state, horizontal or vertical layout, and value-or-caption display.
 */
namespace FenteVo.GUI
{
	public enum ControlState1
	{
		Normal, Hover, Pressed, Focused
	}

	public enum ButtonViewOption
	{
        Horizontal,
        Vertical
    }
	public enum ButtonDisplayModule
	{
		Value,
		Caption
	}
}
