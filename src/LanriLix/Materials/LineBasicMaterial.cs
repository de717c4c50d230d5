/*
 * Describes a line material with colour, width, cap, join and fog settings. The public constructor
 * assigns defaults before applying the parameter table, and the copy constructor copies every
 * field so that Clone returns a separate instance.
 */
using System;
using LanriLix.Math;
using System.Collections;
using System.Drawing;

namespace LanriLix.Materials
{
    public class LineBasicMaterial : Material
    {
       public Color Color;
        public float Linewidth;
        public string Linecap;
        public string Linejoin;
        public bool Fog;
        public LineBasicMaterial(Hashtable parameters = null)
        {
            Color = Color.White;
            type = "LineBasicMaterial";

            Linewidth = 1f;
            Linecap = "round";
            Linejoin = "round";
            Fog = true;
            // Called after the defaults are assigned, so it sees them already in place.
            SetValues(parameters);
        }
        protected LineBasicMaterial(LineBasicMaterial other) : base(other)
        {
            Color = other.Color;
            Linewidth = other.Linewidth;
            Linecap = other.Linecap;
            Linejoin = other.Linejoin;
            Fog = other.Fog;
        }
        public override Object Clone()
        {
            return new LineBasicMaterial((LineBasicMaterial)this);
        }
    }

}
