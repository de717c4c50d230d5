/*
 * Contract for a renderer plug-in, set up by init and asked to render a scene through a camera at
 * a given viewport size.
 */
namespace LanriLix.Extras.Renderers
{
    using LanriLix.Cameras;
    using LanriLix.Renderers;
    using LanriLix.Scenes;

    public interface IPlugin
    {
        void init();
        void render(LanriLix.Scenes.Scene scene, LanriLix.Cameras.Camera camera, int viewportWidth, int viewportHeight);
    }
}
