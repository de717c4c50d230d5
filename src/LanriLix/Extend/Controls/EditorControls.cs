namespace LanriLix.Extend.Controls
{
    public class EditorControls { }
}
