/// <summary>
/// Control states Normal through Up; QQControlState adds MouseDoubleDown; TextAlignControl holds
/// Left, Right, Center.
/// </summary>
public enum ControlState
{
	Normal,
	Highlight,
	Down,
	Focus,
	Disabled,
	Up
}
public enum QQControlState
{
    Normal,
    Highlight,
    Down,
    Focus,
    Disabled,
    Up,
    MouseDoubleDown
}
public enum TextAlignControl
{
    Left,
    Right,
    Center
}
