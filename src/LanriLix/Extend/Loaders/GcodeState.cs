/*
 * Plain data holders. GcodeState records a position, an extrusion amount, a feed rate and two mode
 * flags. LayerGeometry collects the vertex, normal, color and index lists for a layer.
 */
using System;
using System.Collections.Generic;

namespace LanriLix.Extend.Loaders
{
    public class GcodeState
    {
        public float X = 0;
        public float Y = 0;
        public float Z = 0;
        public float E = 0;
        public int F = 0;

        public bool extruding = false;
        public bool relative = false;

        public GcodeState()
        {
            
        }

        /// <summary>
        /// Field-by-field copy; since every field is a value type, the new state shares nothing
        /// with the source.
        /// </summary>
        public GcodeState(GcodeState state)
        {            
            this.X = state.X;
            this.Y = state.Y;
            this.Z = state.Z;
            this.E = state.E;
            this.F = state.F;

            this.extruding = state.extruding;
            this.relative = state.relative;
        }
    }

    public class LayerGeometry : IDisposable
    {
        public List<float> vertexList = null;
        public List<float> normalList = null;
        public List<float> colorList = null;
        public List<uint> indexList = null;

        public LayerGeometry()
        {
            vertexList = new List<float>();
            normalList = new List<float>();
            colorList = new List<float>();
            indexList = new List<uint>();
        }

        public void Clear()
        {
            this.vertexList.Clear();
            this.normalList.Clear();
            this.colorList.Clear();
            this.indexList.Clear();
        }

        /// <summary>
        /// Empties all four lists, then drops them; after this, Clear or any access to the lists
        /// throws a NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            Clear();
            vertexList = null;
            normalList = null;
            colorList = null;
            indexList = null;
            GC.SuppressFinalize(this);
        }
    }
}
