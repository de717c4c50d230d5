/*
 * Lets the user drag the attached object with the mouse to move, rotate or scale it. The
 * constructor builds three hidden handle groups, one per mode, and hooks the control's mouse
 * events; SetMode and Attach choose which group Update shows. A press casts a ray from the camera,
 * Pick chooses a handle, and OnMouseDown fixes a drag plane and records the target's starting
 * transform. Each move intersects the mouse ray with that plane and rewrites the target from the
 * start values. The release ends the drag and clears the highlight.
 */
namespace LanriLix.Extend.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using LanriLix.Cameras;
    using LanriLix.Core;
    using LanriLix.Materials;
    using LanriLix.Math;
    using LanriLix.Objects;

    /// <summary>
    /// Gizmo that moves, turns or scales the attached object: arrows along the world axes
    /// (translate, the centre cube moves on the horizontal plane), rings about the world axes
    /// (rotate), and boxes along the object's own axes (scale, the centre cube scales evenly).
    /// It listens to the control's mouse itself; a press on a handle raises TransformMouseDown,
    /// each drag step TransformMouseMove and the release TransformMouseUp. Handles are picked by
    /// their distance to the mouse ray, and the gizmo keeps the same size on screen.
    /// </summary>
    public class TransformControls : Object3D
    {
        private static readonly string[] Modes = { "translate", "rotate", "scale" };
        private static readonly Color ActiveColor = Color.Yellow;
        /// <summary>
        /// Both thresholds are multiplied by the gizmo scale in Pick. With a scale of 2, an axis
        /// handle is hit within 0.2 and the centre within 0.24.
        /// </summary>
        private const float PickDistance = 0.1f;
        private const float CentreSize = 0.12f;

        private readonly Camera camera;
        private readonly Control control;
        private readonly Group[] gizmos = new Group[3];
        private readonly handleGizmo[][] handles = new handleGizmo[3][];
        private readonly handleAllGizmo[] centres = new handleAllGizmo[3];

        private Object3D target;
        /// <summary>
        /// Index into Modes. -1 hides the gizmo and makes the mouse handlers ignore input.
        /// </summary>
        private int mode = -1;
        /// <summary>0..2 an axis, 3 the centre, -1 nothing.</summary>
        private int activeHandle = -1;
        private bool dragging;
        private Vector3 dragAxis;
        private Vector3 dragNormal;
        /// <summary>
        /// Where the press ray met the drag plane. It is null for a scale-centre drag, which uses
        /// only dragStartY.
        /// </summary>
        private Vector3 dragStartPoint;
        private Vector3 dragCentre;
        /// <summary>
        /// Rotation is summed step by step, so a drag of more than half a turn keeps counting
        /// instead of jumping back.
        /// </summary>
        private Vector3 lastRingVector;
        private float dragAngle;
        private int dragStartY;
        /// <summary>
        /// The target's transform at the press. Every drag step starts again from these values, so
        /// errors do not build up over many moves.
        /// </summary>
        private Vector3 startPosition;
        private Quaternion startQuaternion;
        private Vector3 startScale;

        public event Action TransformMouseDown;
        public event Action TransformMouseMove;
        public event Action TransformMouseUp;

        public TransformControls(Camera camera, Control control)
        {
            this.camera = camera;
            this.control = control;
            Vector3[] axes = { new Vector3(1, 0, 0), new Vector3(0, 1, 0), new Vector3(0, 0, 1) };
            Color[] colors = { Color.Red, Color.Lime, Color.Blue };
            for (int m = 0; m < 3; m++)
            {
                gizmos[m] = new Group { Name = "TransformAllControls", Visible = false };
                handles[m] = new handleGizmo[3];
                for (int i = 0; i < 3; i++)
                {
                    // The other two axes in cyclic order: x pairs with (y, z), y with (z, x) and z
                    // with (x, y), which keeps axis, u, v right-handed.
                    Vector3 u = axes[(i + 1) % 3], v = axes[(i + 2) % 3];
                    handleGizmo handle = new handleGizmo { s1 = axes[i], s2 = new Vector3(colors[i].R, colors[i].G, colors[i].B) };
                    // Rotate handles are full rings. Translate handles are a line plus a cone, and
                    // scale handles are a line plus a small cube at the tip.
                    if (m == 1)
                    {
                        handle.object3D = CreateLine(Ring(u, v), colors[i], EvdeRix.LineStrip);
                    }
                    else
                    {
                        handle.object3D = CreateLine(new[] { 0f, 0, 0, axes[i].X, axes[i].Y, axes[i].Z }, colors[i], EvdeRix.LinePieces);
                        handle.mesh = CreateMesh(m == 0 ? Cone(axes[i], u, v) : Cube(axes[i], 0.08f), colors[i]);
                        gizmos[m].Add(handle.mesh);
                    }
                    gizmos[m].Add(handle.object3D);
                    handles[m][i] = handle;
                }
                // Only translate and scale get a centre cube.
                if (m != 1)
                {
                    centres[m] = new handleAllGizmo
                    {
                        mesh = CreateMesh(Cube(new Vector3(), CentreSize), m == 0 ? Color.Orange : Color.White),
                        object3D = gizmos[m],
                        s1 = new Vector3(1, 1, 1),
                        s2 = m == 0 ? new Vector3(255, 165, 0) : new Vector3(255, 255, 255)
                    };
                    gizmos[m].Add(centres[m].mesh);
                }
                Add(gizmos[m]);
            }
            control.MouseDown += OnMouseDown;
            control.MouseMove += OnMouseMove;
            control.MouseUp += OnMouseUp;
        }

        #region Gizmo shapes

        private static Line CreateLine(float[] positions, Color color, int mode)
        {
            BufferGeometry geometry = new BufferGeometry();
            geometry.AddAttribute("position", new BufferAttribute<float>(positions, 3));
            // Depth testing and depth writing are off, so the handles draw regardless of what lies
            // in front of them.
            LineBasicMaterial material = new LineBasicMaterial(null)
            {
                Color = color,
                Linewidth = 2,
                DepthTest = false,
                DepthWrite = false,
                Transparent = true
            };
            return new Line(geometry, material, mode) { Name = "TransformAllControls" };
        }

        private static Mesh CreateMesh(float[] positions, Color color)
        {
            BufferGeometry geometry = new BufferGeometry();
            geometry.AddAttribute("position", new BufferAttribute<float>(positions, 3));
            MeshBasicMaterial material = new MeshBasicMaterial(null)
            {
                Color = color,
                Side = EvdeRix.DoubleSide,
                DepthTest = false,
                DepthWrite = false,
                Transparent = true
            };
            return new Mesh(geometry, material) { Name = "TransformAllControls" };
        }

        private static void Put(List<float> list, Vector3 p)
        {
            list.Add(p.X);
            list.Add(p.Y);
            list.Add(p.Z);
        }

        /// <summary>
        /// Returns axis·along + u·r·cos(angle) + v·r·sin(angle): a point on a circle of radius r
        /// around the point at distance along on the axis.
        /// </summary>
        private static Vector3 Point(Vector3 axis, float along, Vector3 u, Vector3 v, float radius, double angle)
        {
            return axis.Clone().MultiplyScalar(along)
                .Add(u.Clone().MultiplyScalar(radius * (float)System.Math.Cos(angle)))
                .Add(v.Clone().MultiplyScalar(radius * (float)System.Math.Sin(angle)));
        }

        /// <summary>
        /// Arrow head from 0.8 to 1 along the axis.
        /// </summary>
        private static float[] Cone(Vector3 axis, Vector3 u, Vector3 v)
        {
            List<float> list = new List<float>();
            const int segments = 12;
            Vector3 tip = axis.Clone();
            Vector3 baseCentre = axis.Clone().MultiplyScalar(0.8f);
            // Each of the 12 segments adds a side triangle from the tip and a base triangle at 0.8
            // with reversed winding. That gives 72 vertices at radius 0.06 in all.
            for (int k = 0; k < segments; k++)
            {
                double a0 = 2 * System.Math.PI * k / segments, a1 = 2 * System.Math.PI * (k + 1) / segments;
                Vector3 p0 = Point(axis, 0.8f, u, v, 0.06f, a0), p1 = Point(axis, 0.8f, u, v, 0.06f, a1);
                Put(list, tip); Put(list, p0); Put(list, p1);
                Put(list, baseCentre); Put(list, p1); Put(list, p0);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Cube of the given size centred at the axis tip (the origin for a zero axis).
        /// </summary>
        private static float[] Cube(Vector3 centre, float size)
        {
            float h = size / 2;
            List<float> list = new List<float>();
            // Each face as two triangles: axis d, side sign s.
            for (int d = 0; d < 3; d++)
            {
                for (int s = -1; s <= 1; s += 2)
                {
                    Vector3[] c = new Vector3[4];
                    // Corners k = 0..3 run (-h,-h), (h,-h), (h,h), (-h,h) in the two other
                    // coordinates, a loop round the face. Triangles 0-1-2 and 0-2-3 therefore
                    // cover it, and six faces give 36 vertices.
                    for (int k = 0; k < 4; k++)
                    {
                        float[] p = new float[3];
                        p[d] = s * h;
                        p[(d + 1) % 3] = (k == 1 || k == 2) ? h : -h;
                        p[(d + 2) % 3] = (k >= 2) ? h : -h;
                        c[k] = new Vector3(p[0], p[1], p[2]).Add(centre);
                    }
                    Put(list, c[0]); Put(list, c[1]); Put(list, c[2]);
                    Put(list, c[0]); Put(list, c[2]); Put(list, c[3]);
                }
            }
            return list.ToArray();
        }

        private static float[] Ring(Vector3 u, Vector3 v)
        {
            List<float> list = new List<float>();
            const int segments = 64;
            // k runs up to segments inclusive, giving 65 points with the last repeating the first,
            // which closes the line strip.
            for (int k = 0; k <= segments; k++)
            {
                Put(list, Point(new Vector3(), 0, u, v, 1, 2 * System.Math.PI * k / segments));
            }
            return list.ToArray();
        }

        #endregion

        public void Attach(Object3D obj)
        {
            target = obj;
            Update();
        }

        /// <summary>
        /// A drag in progress still ends with TransformMouseUp at the release.
        /// </summary>
        public void Detach()
        {
            target = null;
            Update();
        }

        /// <summary>
        /// "translate", "rotate" or "scale"; anything else hides the gizmo.
        /// </summary>
        public void SetMode(string transformMode)
        {
            mode = Array.IndexOf(Modes, transformMode);
            Update();
        }

        /// <summary>
        /// Puts the gizmo on the attached object, sized to the camera distance, and shows the
        /// current mode's handles (the dragged one highlighted).
        /// </summary>
        public void Update()
        {
            for (int m = 0; m < 3; m++)
            {
                // Visibility is set before the early return, so Detach or an unknown mode hides
                // every group.
                gizmos[m].Visible = target != null && m == mode;
            }
            if (target == null || mode < 0)
            {
                return;
            }
            target.UpdateMatrixWorld(false);
            Position.SetFromMatrixPosition(target.MatrixWorld);
            // Scale grows with camera distance so the gizmo keeps its size on screen. At 14 units
            // away the scale is 2, and a unit-length arrow spans 2 units.
            float size = Position.DistanceTo(CameraPosition()) / 7f;
            Scale.Set(size, size, size);
            // Scale handles follow the object's own axes, so the gizmo takes the target's rotation
            // only in scale mode. In the other modes it stays aligned to the world.
            Quaternion.Copy(mode == 2 ? target.Quaternion : new Quaternion());
            for (int i = 0; i < 3; i++)
            {
                Vector3 c = handles[mode][i].s2;
                // Handles that are not active get their stored colour back, so a highlight does
                // not stick after the release.
                Color color = activeHandle == i ? ActiveColor : Color.FromArgb((int)c.X, (int)c.Y, (int)c.Z);
                ((LineBasicMaterial)handles[mode][i].object3D.Material).Color = color;
                if (handles[mode][i].mesh != null)
                {
                    ((MeshBasicMaterial)handles[mode][i].mesh.Material).Color = color;
                }
            }
            if (centres[mode].mesh != null)
            {
                Vector3 c = centres[mode].s2;
                ((MeshBasicMaterial)centres[mode].mesh.Material).Color =
                    activeHandle == 3 ? ActiveColor : Color.FromArgb((int)c.X, (int)c.Y, (int)c.Z);
            }
            // Forced so the gizmo and all its handles take the new position, scale and rotation at
            // once.
            UpdateMatrixWorld(true);
        }

        #region Picking and dragging

        private Vector3 CameraPosition()
        {
            camera.UpdateMatrixWorld(false);
            return new Vector3().SetFromMatrixPosition(camera.MatrixWorld);
        }

        private Ray MouseRay(MouseEventArgs e)
        {
            // Maps pixels to the range -1..1 with y flipped. On an 800×600 control, pixel
            // (400,300) becomes (0,0) and pixel (0,0) becomes (-1,1).
            float x = (float)e.X / control.Width * 2 - 1;
            float y = -(float)e.Y / control.Height * 2 + 1;
            Vector3 origin = CameraPosition();
            // A point at depth 0.99 is unprojected to world space, and the ray aims from the
            // camera through it.
            Vector3 direction = new Vector3(x, y, 0.99f).Unproject(camera).Sub(origin).Normalize();
            return new Ray(origin, direction);
        }

        private static float DistanceToRay(Ray ray, Vector3 p)
        {
            Vector3 w = p.Clone().Sub(ray.Origin);
            // t is clamped at 0, so a point behind the ray's origin is measured to the origin
            // itself.
            float t = System.Math.Max(0, w.Dot(ray.Direction));
            return ray.At(t).DistanceTo(p);
        }

        private Vector3 Axis(int i)
        {
            Vector3 axis = handles[mode][i].s1.Clone();
            // In scale mode the axis is turned by the target's quaternion to match the rotated
            // gizmo; the other modes use world axes.
            return mode == 2 ? axis.ApplyQuaternion(target.Quaternion) : axis;
        }

        /// <summary>
        /// The handle under the mouse ray: the centre first, then the nearest axis or ring.
        /// </summary>
        private int Pick(Ray ray)
        {
            // Scale.X is the size that Update set, so Update must run first, as OnMouseDown does.
            float size = Scale.X;
            Vector3 centre = Position;
            if (centres[mode].mesh != null && DistanceToRay(ray, centre) < CentreSize * size)
            {
                return 3;
            }
            int best = -1;
            float bestDistance = PickDistance * size;
            // Each handle is tested at 49 samples. The handle whose closest sample falls under the
            // threshold wins, and -1 means nothing was near.
            for (int i = 0; i < 3; i++)
            {
                Vector3 axis = Axis(i);
                Vector3 u = Axis((i + 1) % 3), v = Axis((i + 2) % 3);
                // Sample the handle: the ring, or the arrow from 0.15 to 1.
                for (int k = 0; k <= 48; k++)
                {
                    Vector3 p = mode == 1
                        ? Point(centre, 0, u, v, size, 2 * System.Math.PI * k / 48)
                        : axis.Clone().MultiplyScalar(size * (0.15f + 0.85f * k / 48)).Add(centre);
                    float d = DistanceToRay(ray, p);
                    if (d < bestDistance)
                    {
                        bestDistance = d;
                        best = i;
                    }
                }
            }
            return best;
        }

        private static Vector3 IntersectPlane(Ray ray, Vector3 normal, Vector3 point)
        {
            // Solves n·(o + t·d - p) = 0 for t. Returns null when the ray runs parallel to the
            // plane or meets it behind its origin.
            float denominator = normal.Dot(ray.Direction);
            if (System.Math.Abs(denominator) < 1e-6f)
            {
                return null;
            }
            float t = normal.Dot(point.Clone().Sub(ray.Origin)) / denominator;
            return t < 0 ? null : ray.At(t);
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || target == null || mode < 0 || !Visible)
            {
                return;
            }
            Update();
            Ray ray = MouseRay(e);
            int handle = Pick(ray);
            if (handle < 0)
            {
                return;
            }
            Vector3 view = CameraPosition().Sub(Position).Normalize();
            if (handle == 3)
            {
                // Centre drags use the plane through the gizmo with normal +Z.
                dragAxis = new Vector3(1, 1, 1);
                dragNormal = new Vector3(0, 0, 1);
            }
            else
            {
                dragAxis = Axis(handle);
                if (mode == 1)
                {
                    // The ring's own plane, or the view plane when the ring is seen edge on.
                    dragNormal = System.Math.Abs(dragAxis.Dot(ray.Direction)) > 0.1f ? dragAxis.Clone() : view;
                }
                else
                {
                    // The plane through the axis that faces the camera most.
                    dragNormal = dragAxis.Clone().Cross(view.Clone().Cross(dragAxis));
                    // axis × (view × axis) is the part of view perpendicular to the axis. It
                    // vanishes when the camera looks straight along the axis, so the view plane is
                    // used then.
                    if (dragNormal.Length < 1e-4f)
                    {
                        dragNormal = view;
                    }
                    dragNormal.Normalize();
                }
            }
            dragCentre = Position.Clone();
            dragStartPoint = IntersectPlane(ray, dragNormal, dragCentre);
            // A press whose ray misses the plane is cancelled, except for the scale centre, which
            // needs only the mouse's y.
            if (dragStartPoint == null && !(mode == 2 && handle == 3))
            {
                return;
            }
            // From here the drag is live: the handle is highlighted, the start values are stored,
            // and TransformMouseDown is raised after the redraw.
            activeHandle = handle;
            dragging = true;
            dragStartY = e.Y;
            dragAngle = 0;
            lastRingVector = dragStartPoint == null ? null : RingVector(dragStartPoint);
            startPosition = target.Position.Clone();
            startQuaternion = target.Quaternion.Clone();
            startScale = target.Scale.Clone();
            Update();
            TransformMouseDown?.Invoke();
        }

        /// <summary>
        /// A plane point as seen from the centre, flattened onto the ring's plane.
        /// </summary>
        private Vector3 RingVector(Vector3 point)
        {
            // Removes the part along dragAxis; for example, an offset of (1,0,2) with axis z
            // becomes (1,0,0).
            Vector3 r = point.Clone().Sub(dragCentre);
            return r.Sub(dragAxis.Clone().MultiplyScalar(r.Dot(dragAxis)));
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging || target == null || mode < 0)
            {
                return;
            }
            Vector3 point = IntersectPlane(MouseRay(e), dragNormal, dragCentre);
            if (mode == 0 && point != null)
            {
                Vector3 delta = point.Clone().Sub(dragStartPoint);
                // A centre drag keeps the x and y of the plane offset and drops z. An axis drag
                // keeps only the component along the axis, so (3,1,0) on axis x gives (3,0,0).
                if (activeHandle == 3)
                {
                    delta.Z = 0;
                }
                else
                {
                    delta = dragAxis.Clone().MultiplyScalar(delta.Dot(dragAxis));
                }
                target.Position.Copy(startPosition).Add(delta);
            }
            else if (mode == 1 && point != null)
            {
                Vector3 r = RingVector(point);
                if (r.Length > 1e-6f && lastRingVector.Length > 1e-6f)
                {
                    // Signed angle about the axis from the last vector to this one. From (1,0,0)
                    // to (0,1,0) about z it is atan2(1, 0) = π/2.
                    dragAngle += (float)System.Math.Atan2(lastRingVector.Clone().Cross(r).Dot(dragAxis), lastRingVector.Dot(r));
                    lastRingVector = r;
                }
                Quaternion turn = new Quaternion().SetFromAxisAngle(dragAxis, dragAngle);
                // The turn is multiplied in front of the start rotation, so it turns about
                // dragAxis in the parent's frame rather than about the object's own axes.
                target.Quaternion.Copy(new Quaternion().MultiplyQuaternions(turn, startQuaternion));
            }
            else if (mode == 2)
            {
                if (activeHandle == 3)
                {
                    // Each 100 pixels of upward movement adds 1 to the factor. Moving 50 up gives
                    // 1.5, while 150 down would give -0.5 and is held at 0.01.
                    float factor = System.Math.Max(0.01f, 1 + (dragStartY - e.Y) / 100f);
                    target.Scale.Copy(startScale).MultiplyScalar(factor);
                }
                else if (point != null)
                {
                    // Scales one axis by the ratio of the current offset along it to the starting
                    // offset; 0.5 at the press and 1.0 now gives a factor of 2. A start too close
                    // to the centre is skipped to avoid dividing by almost zero.
                    float start = dragStartPoint.Clone().Sub(dragCentre).Dot(dragAxis);
                    if (System.Math.Abs(start) > 1e-4f)
                    {
                        float factor = System.Math.Max(0.01f, point.Clone().Sub(dragCentre).Dot(dragAxis) / start);
                        float[] s = { startScale.X, startScale.Y, startScale.Z };
                        s[activeHandle] *= factor;
                        target.Scale.Set(s[0], s[1], s[2]);
                    }
                }
            }
            // The target's matrices are rebuilt before listeners run, so handlers see the new
            // transform. TransformMouseMove fires even when the plane was missed.
            target.UpdateMatrixWorld(false);
            TransformMouseMove?.Invoke();
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging)
            {
                return;
            }
            // Only a release that ends a drag raises TransformMouseUp. Clearing activeHandle and
            // calling Update restores the handle colours.
            dragging = false;
            activeHandle = -1;
            Update();
            TransformMouseUp?.Invoke();
        }

        #endregion
    }
}
