/*
 * A scene node used only to hold children. Count reports the direct children, Clone deep-copies
 * them through the Object3D copy constructor, and Dispose empties the list after disposing each
 * child.
 */
namespace LanriLix.Core
{
    public class Group : Object3D
    {
        public Group()
        {
            type = "Group";
        }

        protected Group(Group other) : base(other)
        {
        }

        public int Count
        {
            get { return Children.Count; }
        }

        public override object Clone()
        {
            return new Group(this);
        }

        /// <summary>
        /// Disposes the children and empties the group.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            Children.Clear();
        }
    }
}
