/*
 * A camera object that only tags itself with the CubeCamera type name.
 */
namespace LanriLix.Cameras
{
    using Core;

    public class CubeCamera : Object3D
    {
        public CubeCamera()
        {
            type = "CubeCamera";
        }
    }
}
