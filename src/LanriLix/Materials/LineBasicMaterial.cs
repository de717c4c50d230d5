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
            // Applied last, so entries in parameters override the defaults set above.
            SetValues(parameters);
        }
        public override Object Clone()
        {
            return new LineBasicMaterial((LineBasicMaterial)this);
        }
    }

}
