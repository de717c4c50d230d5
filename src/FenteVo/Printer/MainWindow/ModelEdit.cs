using System;
using System.Collections.Generic;
using LanriLix.Core;
using LanriLix.Math;
using LanriLix.Utils;

namespace FenteVo.Printer.MainWindow
{
    /// <summary>
    /// The edits behind the move, rotate and zoom panels; each is recorded in the given history.
    /// Axes are numbered 0 X, 1 Y, 2 Z.
    /// </summary>
    public static class ModelEdit
    {
        public static float Axis(Vector3 v, int axis)
        {
            return axis == 0 ? v.X : (axis == 1 ? v.Y : v.Z);
        }

        public static void SetAxis(Vector3 v, int axis, float value)
        {
            if (axis == 0) v.X = value;
            else if (axis == 1) v.Y = value;
            else v.Z = value;
        }

        /// <summary>
        /// Degrees in 0..360 (two decimals), as the angle boxes show them.
        /// </summary>
        public static double ToDegrees(float radians)
        {
            double deg = Math.Round(radians * 180.0 / Math.PI, 2) % 360.0;
            return deg < 0 ? deg + 360.0 : deg;
        }

        /// <summary>
        /// The model's own size along its axes: the geometry box times the scale.
        /// </summary>
        public static Vector3 ModelSize(Object3D obj)
        {
            if (obj.Geometry.BoundingBox == null)
            {
                obj.Geometry.ComputeBoundingBox();
            }
            return obj.Geometry.BoundingBox.Size().Multiply(obj.Scale);
        }

        /// <summary>
        /// Sets one coordinate; a change under the boxes' 0.005 resolution is ignored.
        /// </summary>
        public static bool SetPosition(CommandManager history, Object3D obj, int axis, float value)
        {
            if (Math.Abs(Axis(obj.Position, axis) - value) < 0.005f)
            {
                return false;
            }
            Vector3 old = obj.Position.Clone();
            SetAxis(obj.Position, axis, value);
            obj.UpdateMatrixWorld(false);
            history.TranslateObjectCommand(obj, old, obj.Position);
            return true;
        }

        /// <summary>
        /// Sets one rotation angle in degrees; the same angle (modulo a turn) is ignored.
        /// </summary>
        public static bool SetAngle(CommandManager history, Object3D obj, int axis, double degrees)
        {
            float[] angles = { obj.Rotation.X, obj.Rotation.Y, obj.Rotation.Z };
            double diff = Math.Abs(ToDegrees(angles[axis]) - ((degrees % 360.0 + 360.0) % 360.0));
            if (diff < 0.005 || Math.Abs(diff - 360.0) < 0.005)
            {
                return false;
            }
            angles[axis] = (float)(degrees * Math.PI / 180.0);
            SetRotation(history, obj, new Euler(angles[0], angles[1], angles[2], obj.Rotation.Order));
            return true;
        }

        public static void SetRotation(CommandManager history, Object3D obj, Euler rotation)
        {
            Euler old = obj.Rotation.Clone();
            obj.Rotation.Copy(rotation);
            obj.UpdateMatrixWorld(false);
            history.RotateObjectCommand(obj, old, obj.Rotation);
        }

        /// <summary>
        /// Multiplies the scale of each model by ratio on one axis, or on all three when
        /// proportional.
        /// </summary>
        public static void ScaleModels(CommandManager history, IEnumerable<Object3D> models, int axis, float ratio, bool proportional)
        {
            foreach (Object3D obj in models)
            {
                Vector3 old = obj.Scale.Clone();
                for (int i = 0; i < 3; i++)
                {
                    if (proportional || i == axis)
                    {
                        SetAxis(obj.Scale, i, Axis(obj.Scale, i) * ratio);
                    }
                }
                obj.UpdateMatrixWorld(false);
                history.ScaleObjectCommand(obj, old, obj.Scale);
            }
        }

        /// <summary>
        /// The uniform scale factor that makes the model's world box just fit a volume of the
        /// given length (X), width (Y) and height (Z), a hair under so rounding stays inside.
        /// </summary>
        public static float FitRatio(Object3D obj, float length, float width, float height)
        {
            obj.UpdateMatrixWorld(false);
            Vector3 size = Object3DHelper.CalculateWorldBoundingBox(obj).Size();
            return 0.999f * Math.Min(length / size.X, Math.Min(width / size.Y, height / size.Z));
        }

        /// <summary>
        /// Puts each model's lowest point on Z 0.
        /// </summary>
        public static void DropToPlate(IEnumerable<Object3D> models)
        {
            foreach (Object3D obj in models)
            {
                obj.UpdateMatrixWorld(false);
                Box3 box = Object3DHelper.CalculateWorldBoundingBox(obj);
                obj.Position.Z -= box.Min.Z;
                obj.UpdateMatrixWorld(false);
            }
        }

        public static Dictionary<Object3D, Vector3> SnapshotPositions(Group models)
        {
            Dictionary<Object3D, Vector3> positions = new Dictionary<Object3D, Vector3>();
            foreach (Object3D obj in models.Children)
            {
                positions[obj] = obj.Position.Clone();
            }
            return positions;
        }

        /// <summary>
        /// Records every model of the group moved since the snapshot, and every one added since.
        /// </summary>
        public static void RecordChangesSince(CommandManager history, Group models, Dictionary<Object3D, Vector3> positions)
        {
            foreach (Object3D obj in models.Children)
            {
                Vector3 old;
                if (positions.TryGetValue(obj, out old))
                {
                    history.TranslateObjectCommand(obj, old, obj.Position);
                }
                else
                {
                    history.AddObjectCommand(obj);
                }
            }
        }
    }
}
