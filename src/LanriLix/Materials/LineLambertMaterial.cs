/*
 * Holds Lambert-style colors, wrap, reflection, fog and shading settings plus line width, cap and
 * join for a material. The public constructor sets defaults and then passes the optional hashtable
 * to SetValues, while Clone builds a copy through the protected copy constructor.
 */
using System.Collections;
using System.Drawing;
using LanriLix.Math;

namespace LanriLix.Materials
{
  public class LineLambertMaterial : Material
  {
    public Color Color;
    public Color Ambient;
    public Color Emissive;
    public bool WrapAround;
    public Vector3 WrapRgb;
    public float Linewidth;
    public string Linecap;
    public string Linejoin;
    public float Reflectivity;
    public float RefractionRatio;
    public bool Fog;
    public int Shading;
    public bool Skinning;

    public LineLambertMaterial(Hashtable parameters = null)
    {
      Color = Color.White;
      Ambient = Color.White;
      Emissive = Color.FromArgb(0, 0, 0);
      WrapRgb = new Vector3(1, 1, 1);
      Reflectivity = 1;
      RefractionRatio = (float) 0.98;
      Fog = true;
      Shading = EvdeRix.SmoothShading;

      Color = Color.White;
      type = "LineLambertMaterial";

      Linewidth = 1;
      Linecap = "round";
      Linejoin = "round";
      Fog = true;

      // SetValues runs only after every default above is assigned, so whatever it applies from
      // parameters is applied last.
      SetValues(parameters);
    }

    protected LineLambertMaterial(LineLambertMaterial other) : base(other)
    {
      Color = other.Color;
      Ambient = other.Ambient;
      Emissive = other.Emissive;
      WrapAround = other.WrapAround;
      // WrapRgb is cloned so the copy gets its own vector rather than sharing other's.
      WrapRgb = other.WrapRgb.Clone();
      Linewidth = other.Linewidth;
      Linecap = other.Linecap;
      Linejoin = other.Linejoin;
      Reflectivity = other.Reflectivity;
      RefractionRatio = other.RefractionRatio;
      Fog = other.Fog;
      Shading = other.Shading;
      Skinning = other.Skinning;
    }

    public override object Clone()
    {
      // The copy constructor hands other to the base constructor before copying this class's own
      // fields.
      return new LineLambertMaterial(this);
    }
  }
}
