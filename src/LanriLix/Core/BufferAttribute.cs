namespace LanriLix.Core
{
    /// <summary>
    /// Untyped view of a BufferAttribute, for code that only needs NeedsUpdate.
    /// </summary>
    public interface IBufferAttribute
    {
        bool NeedsUpdate { get; set; }
    }

    /// <summary>
    /// A flat array read ItemSize values at a time (3 for positions, 1 for the index).
    /// </summary>
    public class BufferAttribute<T> : IBufferAttribute
    {
        public BufferAttribute(T[] array, int itemSize)
        {
            Array = array;
            ItemSize = itemSize;
            NeedsUpdate = true;
        }

        public T[] Array { get; set; }

        public int ItemSize { get; private set; }

        public bool NeedsUpdate { get; set; }
    }
}
