/*
 * Maps keys to stored objects in a Hashtable so callers can fetch, drop or reset entries.
 */
using System;
using System.Collections;

namespace LanriLix.Loaders
{
    public class Cache
    {
        readonly Hashtable files;
        public void Add(Object key, Object file)
        {
            this.files[key] = file;
        }

        public Object Get(Object key)
        {
            // Returns null when the key is absent; Add overwrites a duplicate key rather than
            // rejecting it.
            return this.files[key];
        }

        public void Remove(Object key)
        {
            this.files.Remove(key);
        }
        public void Clear()
        {
            this.files.Clear();
        }
        public Cache()
        {
            files = new Hashtable();
        }
    }
}
