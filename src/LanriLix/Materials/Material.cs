/*
 * Holds the render state shared by all materials and lets callers set any public member by name
 * from a Hashtable. Subclass constructors set their defaults first and call SetValues last, so
 * table entries override the defaults. Cloning goes through protected copy constructors, chained
 * from each subclass down to this one.
 */
namespace LanriLix.Materials
{
    using System;
    using System.Collections;
    using System.Reflection;

    public class Material : IDisposable
    {
        protected string type;

        public string Name;
        public int Side;
        public float Opacity;
        public bool Transparent;
        public int VertexColors;
        public bool Visible;
        public bool DepthTest;
        public bool DepthWrite;
        public bool NeedsUpdate;

        public Material()
        {
            type = "Material";
            Name = "";
            Side = EvdeRix.FrontSide;
            Opacity = 1;
            VertexColors = EvdeRix.NoColors;
            Visible = true;
            DepthTest = true;
            DepthWrite = true;
            NeedsUpdate = true;
        }

        protected Material(Material other)
        {
            type = other.type;
            Name = other.Name;
            Side = other.Side;
            Opacity = other.Opacity;
            Transparent = other.Transparent;
            VertexColors = other.VertexColors;
            Visible = other.Visible;
            DepthTest = other.DepthTest;
            DepthWrite = other.DepthWrite;
            // NeedsUpdate is set to true rather than copied, so a clone always starts marked as
            // changed.
            NeedsUpdate = true;
        }

        /// <summary>
        /// Sets each public field or property whose name matches a key (case ignored); unknown
        /// keys are skipped. A null table does nothing.
        /// </summary>
        public void SetValues(Hashtable parameters)
        {
            if (parameters == null)
            {
                return;
            }
            // IgnoreCase lets a key such as "opacity" match the field Opacity. Fields are tried
            // before properties, so a key that names both sets the field.
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            foreach (DictionaryEntry entry in parameters)
            {
                string key = entry.Key as string;
                if (key == null)
                {
                    continue;
                }
                var field = GetType().GetField(key, flags);
                if (field != null)
                {
                    // A failed conversion throws and ends the loop. Entries already applied stay
                    // set, and the order in which a Hashtable yields its entries is not defined.
                    field.SetValue(this, ConvertTo(entry.Value, field.FieldType));
                    continue;
                }
                var property = GetType().GetProperty(key, flags);
                if (property != null && property.CanWrite)
                {
                    property.SetValue(this, ConvertTo(entry.Value, property.PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Returns the value unchanged when it is null or already of the target type. Otherwise
        /// Convert.ChangeType converts it, for example an int 1 or the string "0.5" to float for
        /// Opacity, and it throws when no conversion exists.
        /// </summary>
        private static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            return Convert.ChangeType(value, type);
        }

        public virtual object Clone()
        {
            return new Material(this);
        }

        public virtual void Dispose()
        {
        }
    }
}
