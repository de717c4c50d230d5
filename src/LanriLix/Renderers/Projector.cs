namespace LanriLix.Renderers
{
    using LanriLix.Cameras;
    using LanriLix.Math;

    public class Projector
    {
        /// <summary>
        /// World point to normalised device coordinates; changes and returns vector.
        /// </summary>
        public Vector3 ProjectVector(Vector3 vector, Camera camera)
        {
            return vector.Project(camera);
        }
    }
}
