namespace DordeVo.GCodeVisualizer
{
    public enum RenderType { None }
    public class GCodeRenderer { }
    public class GCodeMemoryFile { }
}
