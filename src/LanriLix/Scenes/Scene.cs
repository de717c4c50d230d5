/*
 * A scene is the root Object3D of a graph, with type "Scene", and it can drop all of its children
 * at once.
 */
namespace LanriLix.Scenes
{
    using LanriLix.Core;

    public class Scene : Object3D
    {
        public Scene()
        {
            type = "Scene";
        }

        /// <summary>
        /// Removes every child (nothing is disposed).
        /// </summary>
        public void Clear()
        {
            foreach (var child in Children)
            {
                child.Parent = null;
            }
            Children.Clear();
        }
    }
}
