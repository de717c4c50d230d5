// Stand-in for the engine's renderer, which is not in the first commit. It draws the scene with
// OpenTK 1.1's fixed-function OpenGL: meshes (lit or unlit, with vertex colours and simple
// textures), lines, one directional "head light" from each HemisphereLight, and transparency.
namespace LanriLix.Renderers
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using LanriLix.Cameras;
    using LanriLix.Core;
    using LanriLix.Lights;
    using LanriLix.Materials;
    using LanriLix.Math;
    using LanriLix.Objects;
    using LanriLix.Scenes;
    using LanriLix.Textures;
    using GLControl = OpenTK.GLControl;
    using OpenTK.Graphics.OpenGL;

    public class WebGLRenderer
    {
        private class GpuBuffer
        {
            public int Id;
            public int LastFrame;
        }

        private class DrawItem
        {
            public Object3D Object;
            public float Depth;
        }

        private readonly GLControl control;
        private readonly Dictionary<object, GpuBuffer> buffers = new Dictionary<object, GpuBuffer>();
        private readonly Dictionary<Texture, GpuBuffer> textures = new Dictionary<Texture, GpuBuffer>();
        private Color clearColor = Color.Black;
        private float clearAlpha = 1;
        private int frame;

        public WebGLRenderer(GLControl control, string startupPath)
        {
            this.control = control;
            StartupPath = startupPath;
            Size = control.ClientSize;
        }

        public string StartupPath { get; private set; }

        public Size Size { get; set; }

        /// <summary>
        /// alpha runs from 0 to 255; the alpha byte of color is ignored.
        /// </summary>
        public void SetClearColor(Color color, int alpha)
        {
            clearColor = color;
            clearAlpha = alpha / 255f;
        }

        /// <summary>
        /// Draws scene as seen by camera into the current GL context (renderTarget is ignored).
        /// </summary>
        public void Render(Scene scene, Camera camera, object renderTarget, bool forceClear)
        {
            frame++;
            scene.UpdateMatrixWorld(false);
            if (camera.Parent == null)
            {
                camera.UpdateMatrixWorld(false);
            }

            GL.Viewport(0, 0, Size.Width, Size.Height);
            GL.ClearColor(clearColor.R / 255f, clearColor.G / 255f, clearColor.B / 255f, clearAlpha);
            GL.DepthMask(true);
            // In this stub, both colour and depth are cleared on every call, whatever forceClear
            // says, unlike the library's renderer, which clears only when forceClear or its
            // auto-clear setting asks for it.
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

            var view = camera.MatrixWorldInverse;
            var opaque = new List<DrawItem>();
            var transparent = new List<DrawItem>();
            var lights = new List<HemisphereLight>();
            float near = float.PositiveInfinity, far = 0;
            Collect(scene, view, opaque, transparent, lights, ref near, ref far);
            if (camera.Parent == null)
            {
                Collect(camera, view, opaque, transparent, lights, ref near, ref far);
            }

            GL.MatrixMode(MatrixMode.Projection);
            // In this stub, the camera's near and far planes are swapped for a range fitted around
            // the collected bounding spheres; the library's renderer uses the camera's projection
            // matrix unchanged.
            GL.LoadMatrix(FitDepthRange(camera.ProjectionMatrix, near, far));
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(view.Elements);
            SetupLights(lights);

            GL.Enable(EnableCap.DepthTest);
            GL.DepthFunc(DepthFunction.Lequal);
            GL.Enable(EnableCap.Normalize);
            GL.Disable(EnableCap.Blend);
            foreach (var item in opaque)
            {
                GL.DepthMask(item.Object.Material.DepthWrite);
                Draw(item.Object, view);
            }
            GL.DepthMask(true);

            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
            GL.DepthMask(false);
            foreach (var item in transparent.OrderBy(i => i.Depth))
            {
                Draw(item.Object, view);
            }
            GL.DepthMask(true);
            GL.Disable(EnableCap.Blend);
            ReleaseUnused();
        }

        private static void Collect(Object3D obj, Matrix4 view, List<DrawItem> opaque, List<DrawItem> transparent,
            List<HemisphereLight> lights, ref float near, ref float far)
        {
            if (!obj.Visible)
            {
                return;
            }
            if (obj is HemisphereLight)
            {
                lights.Add((HemisphereLight)obj);
            }
            var material = obj.Material;
            var geometry = obj.Geometry as BufferGeometry;
            if ((obj is Mesh || obj is Line) && material != null && material.Visible && geometry != null &&
                geometry.Positions != null && !(material.Transparent && material.Opacity <= 0))
            {
                if (geometry.BoundingSphere == null)
                {
                    geometry.ComputeBoundingSphere();
                }
                var sphere = geometry.BoundingSphere.Clone().ApplyMatrix4(obj.MatrixWorld);
                float depth = -sphere.Center.Clone().ApplyMatrix4(view).Z;
                near = System.Math.Min(near, depth - sphere.Radius);
                far = System.Math.Max(far, depth + sphere.Radius);
                var item = new DrawItem { Object = obj, Depth = -depth };
                (material.Transparent ? transparent : opaque).Add(item);
            }
            foreach (var child in obj.Children)
            {
                Collect(child, view, opaque, transparent, lights, ref near, ref far);
            }
        }

        /// <summary>
        /// Keeps the camera's projection but moves its clip planes to just around what is drawn,
        /// so a small depth buffer still separates nearby surfaces.
        /// </summary>
        private static float[] FitDepthRange(Matrix4 projection, float near, float far)
        {
            var e = (float[])projection.Elements.Clone();
            if (far <= 0 || float.IsInfinity(near))
            {
                return e;
            }
            far = far * 1.01f + 1;
            near = System.Math.Max(System.Math.Max(near * 0.99f - 1, far / 10000f), 0.01f);
            if (e[11] == -1)
            {
                e[10] = -(far + near) / (far - near);
                e[14] = -2 * far * near / (far - near);
            }
            return e;
        }

        private static void SetupLights(List<HemisphereLight> lights)
        {
            GL.LightModel(LightModelParameter.LightModelTwoSide, 1);
            var ambient = new float[] { 0.2f, 0.2f, 0.2f, 1 };
            for (int i = 0; i < 8; i++)
            {
                GL.Disable(EnableCap.Light0 + i);
            }
            for (int i = 0; i < lights.Count && i < 8; i++)
            {
                var light = lights[i];
                // In this stub, each HemisphereLight becomes one fixed-function directional light
                // pointing from its world position, with 70% of the sky colour as diffuse, and the
                // global ambient is the ground colour plus 30% of the sky colour, taken from the
                // last light in the list. The library's renderer instead blends sky and ground
                // colour by surface normal in its shaders.
                var dir = new Vector3().SetFromMatrixPosition(light.MatrixWorld).Normalize();
                var sky = light.SkyColor;
                var ground = light.GroundColor;
                GL.Light(LightName.Light0 + i, LightParameter.Position, new float[] { dir.X, dir.Y, dir.Z, 0 });
                GL.Light(LightName.Light0 + i, LightParameter.Diffuse,
                    new float[] { sky.R / 255f * 0.7f, sky.G / 255f * 0.7f, sky.B / 255f * 0.7f, 1 });
                GL.Light(LightName.Light0 + i, LightParameter.Ambient, new float[] { 0, 0, 0, 1 });
                GL.Light(LightName.Light0 + i, LightParameter.Specular, new float[] { 0, 0, 0, 1 });
                GL.Enable(EnableCap.Light0 + i);
                ambient = new float[]
                {
                    (sky.R * 0.3f + ground.R) / 255f, (sky.G * 0.3f + ground.G) / 255f,
                    (sky.B * 0.3f + ground.B) / 255f, 1
                };
            }
            GL.LightModel(LightModelParameter.LightModelAmbient, ambient);
        }

        private static float[] Rgba(Color c, float alpha)
        {
            return new float[] { c.R / 255f, c.G / 255f, c.B / 255f, alpha };
        }

        private void Draw(Object3D obj, Matrix4 view)
        {
            var geometry = (BufferGeometry)obj.Geometry;
            var material = obj.Material;
            GL.LoadMatrix(new Matrix4().MultiplyMatrices(view, obj.MatrixWorld).Elements);
            if (material.DepthTest)
            {
                GL.Enable(EnableCap.DepthTest);
            }
            else
            {
                GL.Disable(EnableCap.DepthTest);
            }

            switch (material.Side)
            {
                case EvdeRix.DoubleSide:
                    GL.Disable(EnableCap.CullFace);
                    break;
                case EvdeRix.BackSide:
                    GL.Enable(EnableCap.CullFace);
                    GL.CullFace(CullFaceMode.Front);
                    break;
                default:
                    GL.Enable(EnableCap.CullFace);
                    GL.CullFace(CullFaceMode.Back);
                    break;
            }

            Color color = Color.White;
            Color emissive = Color.Black;
            Texture map = null;
            bool lit = false;
            if (material is MeshLambertMaterial)
            {
                var m = (MeshLambertMaterial)material;
                color = m.Color;
                emissive = m.Emissive;
                map = m.Map;
                lit = true;
            }
            else if (material is MeshBasicMaterial)
            {
                color = ((MeshBasicMaterial)material).Color;
                map = ((MeshBasicMaterial)material).Map;
            }
            else if (material is LineBasicMaterial)
            {
                color = ((LineBasicMaterial)material).Color;
                GL.LineWidth(System.Math.Max(1f, ((LineBasicMaterial)material).Linewidth));
            }
            else if (material is LineLambertMaterial)
            {
                color = ((LineLambertMaterial)material).Color;
                GL.LineWidth(System.Math.Max(1f, ((LineLambertMaterial)material).Linewidth));
            }
            bool isLine = obj is Line;
            lit = lit && !isLine && geometry.Attributes.ContainsKey("normal");
            float alpha = material.Transparent ? material.Opacity : 1f;

            if (lit)
            {
                GL.Enable(EnableCap.Lighting);
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Diffuse, Rgba(color, alpha));
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Ambient, Rgba(color, alpha));
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, Rgba(emissive, 1));
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, new float[] { 0, 0, 0, 1 });
            }
            else
            {
                GL.Disable(EnableCap.Lighting);
            }
            GL.Color4(color.R / 255f, color.G / 255f, color.B / 255f, alpha);

            try
            {
                GL.EnableClientState(ArrayCap.VertexArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, Upload(geometry.Attributes["position"], geometry.Positions, BufferTarget.ArrayBuffer));
                GL.VertexPointer(3, VertexPointerType.Float, 0, IntPtr.Zero);

                var normals = geometry.GetArray<float>("normal");
                if (lit && normals != null && normals.Length == geometry.Positions.Length)
                {
                    GL.EnableClientState(ArrayCap.NormalArray);
                    GL.BindBuffer(BufferTarget.ArrayBuffer, Upload(geometry.Attributes["normal"], normals, BufferTarget.ArrayBuffer));
                    GL.NormalPointer(NormalPointerType.Float, 0, IntPtr.Zero);
                }

                var colors = geometry.GetArray<float>("color");
                if (material.VertexColors == EvdeRix.VertexColors && colors != null && colors.Length == geometry.Positions.Length)
                {
                    GL.EnableClientState(ArrayCap.ColorArray);
                    GL.BindBuffer(BufferTarget.ArrayBuffer, Upload(geometry.Attributes["color"], colors, BufferTarget.ArrayBuffer));
                    GL.ColorPointer(3, ColorPointerType.Float, 0, IntPtr.Zero);
                    if (lit)
                    {
                        GL.Enable(EnableCap.ColorMaterial);
                        GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse);
                    }
                }

                var uvs = geometry.GetArray<float>("uv");
                int textureId = map == null || uvs == null ? 0 : UploadTexture(map);
                if (textureId != 0)
                {
                    GL.Enable(EnableCap.Texture2D);
                    GL.BindTexture(TextureTarget.Texture2D, textureId);
                    GL.TexEnv(TextureEnvTarget.TextureEnv, TextureEnvParameter.TextureEnvMode, (int)TextureEnvMode.Modulate);
                    GL.EnableClientState(ArrayCap.TextureCoordArray);
                    GL.BindBuffer(BufferTarget.ArrayBuffer, Upload(geometry.Attributes["uv"], uvs, BufferTarget.ArrayBuffer));
                    GL.TexCoordPointer(2, TexCoordPointerType.Float, 0, IntPtr.Zero);
                }
                GL.BindBuffer(BufferTarget.ArrayBuffer, 0);

                var primitive = !isLine ? BeginMode.Triangles
                    : ((Line)obj).Mode == EvdeRix.LinePieces ? BeginMode.Lines : BeginMode.LineStrip;
                var indices = geometry.Indices;
                if (indices != null)
                {
                    GL.BindBuffer(BufferTarget.ElementArrayBuffer, Upload(geometry.Attributes["index"], indices, BufferTarget.ElementArrayBuffer));
                    GL.DrawElements(primitive, indices.Length, DrawElementsType.UnsignedInt, IntPtr.Zero);
                    GL.BindBuffer(BufferTarget.ElementArrayBuffer, 0);
                }
                else
                {
                    GL.DrawArrays(primitive, 0, geometry.Positions.Length / 3);
                }
            }
            finally
            {
                GL.DisableClientState(ArrayCap.VertexArray);
                GL.DisableClientState(ArrayCap.NormalArray);
                GL.DisableClientState(ArrayCap.ColorArray);
                GL.DisableClientState(ArrayCap.TextureCoordArray);
                GL.Disable(EnableCap.ColorMaterial);
                GL.Disable(EnableCap.Texture2D);
                GL.BindTexture(TextureTarget.Texture2D, 0);
            }
        }

        /// <summary>
        /// One GL buffer per array, uploaded again when its attribute says NeedsUpdate.
        /// </summary>
        private int Upload<T>(IBufferAttribute attribute, T[] array, BufferTarget target) where T : struct
        {
            GpuBuffer buffer;
            bool fresh = !buffers.TryGetValue(array, out buffer);
            if (fresh)
            {
                buffer = new GpuBuffer();
                GL.GenBuffers(1, out buffer.Id);
                buffers[array] = buffer;
            }
            buffer.LastFrame = frame;
            GL.BindBuffer(target, buffer.Id);
            if (fresh || attribute.NeedsUpdate)
            {
                GL.BufferData(target, (IntPtr)(array.Length * Marshal.SizeOf(typeof(T))), array, BufferUsageHint.StaticDraw);
                attribute.NeedsUpdate = false;
            }
            return buffer.Id;
        }

        private int UploadTexture(Texture texture)
        {
            if (texture.Image == null)
            {
                return 0;
            }
            GpuBuffer tex;
            bool fresh = !textures.TryGetValue(texture, out tex);
            if (fresh)
            {
                tex = new GpuBuffer();
                GL.GenTextures(1, out tex.Id);
                textures[texture] = tex;
            }
            tex.LastFrame = frame;
            if (fresh || texture.NeedsUpdate)
            {
                var bmp = texture.Image;
                GL.BindTexture(TextureTarget.Texture2D, tex.Id);
                var data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly,
                    System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                GL.PixelStore(PixelStoreParameter.UnpackAlignment, 4);
                GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, bmp.Width, bmp.Height, 0,
                    OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, data.Scan0);
                bmp.UnlockBits(data);
                // In this stub, filtering and wrapping are always linear and clamp-to-edge, with
                // no mipmaps, unlike the library's renderer, which takes them from the texture's
                // own settings.
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)TextureWrapMode.ClampToEdge);
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)TextureWrapMode.ClampToEdge);
                texture.NeedsUpdate = false;
            }
            return tex.Id;
        }

        /// <summary>
        /// Frees GL buffers and textures not drawn for a while (removed or hidden objects).
        /// </summary>
        private void ReleaseUnused()
        {
            const int keepFrames = 600;
            foreach (var key in buffers.Keys.ToList())
            {
                if (frame - buffers[key].LastFrame > keepFrames)
                {
                    int id = buffers[key].Id;
                    GL.DeleteBuffers(1, ref id);
                    buffers.Remove(key);
                }
            }
            foreach (var key in textures.Keys.ToList())
            {
                if (frame - textures[key].LastFrame > keepFrames)
                {
                    int id = textures[key].Id;
                    GL.DeleteTextures(1, ref id);
                    textures.Remove(key);
                }
            }
        }
    }
}
