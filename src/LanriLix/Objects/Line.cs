namespace LanriLix.Objects
{
    using LanriLix.Core;
    using LanriLix.Materials;

    /// <summary>
    /// Mode LineStrip joins every vertex to the next; LinePieces draws each pair as a segment.
    /// </summary>
    public class Line : Object3D
    {
        public int Mode;

        public Line(BaseGeometry geometry = null, Material material = null, int mode = EvdeRix.LineStrip)
        {
            type = "Line";
            Geometry = geometry ?? new BufferGeometry();
            Material = material ?? new LineBasicMaterial(null);
            Mode = mode;
        }

        protected Line(Line other) : base(other)
        {
            Mode = other.Mode;
        }

        public override object Clone()
        {
            return new Line(this);
        }
    }
}
