/*
 * Parse creates a Geometry, runs the model, skin and morph steps in that order with a scale of 1,
 * then computes the geometry's face normals and bounding sphere.
 */
using LanriLix.Renderers;
using LanriLix.Core;
using LanriLix.Math;


namespace LanriLix.Loaders
{
    public class JSONLoader
    {
        public void Load(string url, int callback, string texturePath)
        {

        }

        public void Parse(string json, string texturePath)
        {
            var geometry = new Geometry();
            var scale = 1.0f;

            this.parseModel(scale);
            this.parseSkin();
            parseMorphing(scale);

            geometry.ComputeFaceNormals();
            geometry.ComputeBoundingSphere();
        }

        public void parseModel(float scale)
        {
        }

        public void parseSkin()
        {
        }

        public void parseMorphing(float scale)
        {
        }
    }
}
