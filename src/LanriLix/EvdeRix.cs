/*
 * Holds integer constants for face sides, shading, vertex colours, line drawing modes and a
 * texture format, plus one shared loading manager.
 */
namespace LanriLix
{
    using LanriLix.Loaders;

    /// <summary>
    /// Engine constants (three.js r71 values).
    /// </summary>
    public static class EvdeRix
    {
        public const int FrontSide = 0;
        public const int BackSide = 1;
        public const int DoubleSide = 2;

        public const int SmoothShading = 2;

        public const int NoColors = 0;
        public const int VertexColors = 2;

        public const int LineStrip = 0;
        public const int LinePieces = 1;

        public const int RGBAFormat = 1021;

        /// <summary>
        /// Created once and shared by every reader of the field.
        /// </summary>
        public static LoadingManager DefaultLoadingManager = new LoadingManager();
    }
}
