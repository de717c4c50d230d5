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

        public HemisphereLight(Color skyColor, Color groundColor)
        {
            type = "HemisphereLight";
            SkyColor = skyColor;
            GroundColor = groundColor;
            Position.Set(0, 100, 0);
        }
    }
}
