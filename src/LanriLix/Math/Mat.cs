/*
 * Small static helpers for angle conversion and clamping, used by the matrix and Euler code.
 */
namespace LanriLix.Math
{
    /// <summary>
    /// Angle conversions (three.js Math.radToDeg / degToRad).
    /// </summary>
    public static class Mat
    {
        public static double RadToDeg(double radians)
        {
            return radians * 180.0 / System.Math.PI;
        }

        public static double DegToRad(double degrees)
        {
            return degrees * System.Math.PI / 180.0;
        }

        public static float Clamp(float x, float a, float b)
        {
            // Assumes a ≤ b. A NaN x fails both tests and comes back unchanged.
            return x < a ? a : (x > b ? b : x);
        }
    }
}
