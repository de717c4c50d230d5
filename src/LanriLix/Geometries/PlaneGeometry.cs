namespace LanriLix.Geometries
{
    public class PlaneGeometry : LanriLix.Core.BufferGeometry { }
}
