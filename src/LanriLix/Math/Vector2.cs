/*
 * Holds a 2D point with X and Y and gives the Euclidean distance to another point.
 */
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

        public float DistanceTo(Vector2 v)
        {
            float dx = X - v.X, dy = Y - v.Y;
            return (float)System.Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
