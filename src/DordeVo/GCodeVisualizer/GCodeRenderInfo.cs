/*
 * Carries settings read by feature builders: layer range, transform, layer scale, a start/end
 * ratio window, material color and render-type callbacks, four materials and tessellation counts.
 * CurrentRenderType is a snapshot of GetRenderType, taken in the full constructor and again by
 * RefreshRenderType, so callers must refresh after the underlying render type changes.
 */
using System;
using System.Drawing;

using LanriLix;
using LanriLix.Math;

namespace DordeVo.GCodeVisualizer
{
    public class GCodeRenderInfo
    {
		public Func<int, Color> GetMaterialColor { get; }
        public int StartLayerIndex { get; set; }
        public int EndLayerIndex { get; set; }
		public Matrix4 Transform { get; }
		public double LayerScale { get; }
        public RenderType CurrentRenderType { get; private set; }
        public double FeatureToStartOnRatio0To1 { get; set; }
        public double FeatureToEndOnRatio0To1 { get; set; }
        public Func<RenderType> GetRenderType { get; }
        public LanriLix.Materials.Material WallMaterial { get; set; }
        public LanriLix.Materials.Material FillMaterial { get; set; }
        public LanriLix.Materials.Material TravelMaterial { get; set; }
        public LanriLix.Materials.Material SupportMaterial { get; set; }
        public int ResolutionCylinder { get; set; }
        public int ResolutionSphere { get; set; }

		/// <summary>
		/// Leaves every member at its default: GetRenderType null, so RefreshRenderType throws
		/// NullReferenceException, and ResolutionCylinder 0, so tubes get no vertices.
		/// </summary>
		public GCodeRenderInfo()
		{
		}

		public GCodeRenderInfo(int startLayerIndex, int endLayerIndex, Matrix4 transform, double layerScale, double featureToStartOnRatio0To1, double featureToEndOnRatio0To1, Func<RenderType> getRenderType, Func<int, Color> getMaterialColor)
        {
            GetMaterialColor = getMaterialColor;
            StartLayerIndex = startLayerIndex;
            EndLayerIndex = endLayerIndex;
            Transform = transform;
            LayerScale = layerScale;
            GetRenderType = getRenderType;
            // Invokes the delegate at once, so getRenderType must not be null.
            CurrentRenderType = GetRenderType();
            FeatureToStartOnRatio0To1 = featureToStartOnRatio0To1;
            FeatureToEndOnRatio0To1 = featureToEndOnRatio0To1;
            WallMaterial = new LanriLix.Materials.MeshLambertMaterial(null) { Side = EvdeRix.DoubleSide, Color = Color.FromArgb(0xFFD527) };
            FillMaterial = new LanriLix.Materials.MeshLambertMaterial(null) { Side = EvdeRix.DoubleSide, Color = Color.FromArgb(0x8FE248) };
            TravelMaterial = new LanriLix.Materials.MeshLambertMaterial(null) { Side = EvdeRix.DoubleSide, Color = Color.FromArgb(0x80E5DD) };
            SupportMaterial = new LanriLix.Materials.MeshLambertMaterial(null) { Side = EvdeRix.DoubleSide, Color = Color.FromArgb(0x53BCFF) };
            // Three steps means triangular tubes, six vertices and 18 indices per travel segment.
            ResolutionCylinder = 3;
            ResolutionSphere = 3;
        }

        public void RefreshRenderType()
        {
            CurrentRenderType = GetRenderType();
        }
    }
}
