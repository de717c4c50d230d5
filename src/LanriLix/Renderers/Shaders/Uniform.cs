namespace LanriLix.Renderers.Shaders
{
    using System.Collections.Generic;

    /// <summary>
    /// One shader uniform: entries "type" (e.g. "f", "v2", "c", "t") and "value".
    /// </summary>
    public class Uniform : Dictionary<string, object>
    {
    }

    public class Uniforms : Dictionary<string, Uniform>
    {
        /// <summary>
        /// Sets the "value" entry of the named uniform in uniforms, if it is there.
        /// </summary>
        public void SetValue(Uniforms uniforms, string name, object value)
        {
            Uniform uniform;
            if (uniforms != null && uniforms.TryGetValue(name, out uniform))
            {
                uniform["value"] = value;
            }
        }
    }

    /// <summary>
    /// Per-vertex shader attributes by name.
    /// </summary>
    public class Attributes : Dictionary<string, object>
    {
    }
}
