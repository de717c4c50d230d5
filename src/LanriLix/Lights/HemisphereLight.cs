namespace LanriLix.Lights
{
    using System.Drawing;
    using LanriLix.Core;

    /// <summary>
    /// Light from the sky colour above and the ground colour below; Position gives "above".
    /// </summary>
    public class HemisphereLight : Object3D
    {
        public Color SkyColor;
        public Color GroundColor;
        public float Intensity;

        public HemisphereLight(Color skyColor, Color groundColor, float intensity = 1)
        {
            type = "HemisphereLight";
            SkyColor = skyColor;
            GroundColor = groundColor;
            Intensity = intensity;
            Position.Set(0, 100, 0);
        }
    }
}
