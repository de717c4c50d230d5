namespace LanriLix.Math
{
    public class Vector2
    {
        public float X;
        public float Y;

        public Vector2()
        {
        }

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public Vector2 Set(float x, float y)
        {
            X = x;
            Y = y;
            return this;
        }

        public Vector2 Clone()
        {
            return new Vector2(X, Y);
        }

        public Vector2 Copy(Vector2 v)
        {
            return Set(v.X, v.Y);
        }

        public float DistanceTo(Vector2 v)
        {
            float dx = X - v.X, dy = Y - v.Y;
            return (float)System.Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
