/*
 * Holds one named set of print settings as a flat record of typed auto-properties, grouped by
 * topic: layers and lines, infill, speeds, supports, adhesion and raft, cooling, mesh handling,
 * towers and shields, seams, ironing, flow, and two parallel per-extruder groups. The class has no
 * logic beyond storage: no setter validates, clamps or links one value to another. Consumers
 * therefore decide what each number or flag means and which combinations are valid. Clone
 * delegates to ObjectCopier, and the Serializable attribute makes the instance eligible for
 * runtime serialization.
 */
namespace FenteVo.Printer.AwSqlData
{
    using FenteVo.Printer.Common;
    using System;

    /// <summary>
    /// Serializable opts every instance field into runtime serialization, including the hidden
    /// backing fields of the auto-properties. All current fields are primitives or strings, so a
    /// property added with another type must itself be serializable to stay compatible.
    /// </summary>
    [Serializable]
    public class AwTemplateData
    {
        /// <summary>
        /// Defaults to 0 until assigned; nothing here enforces that IDs are unique or positive.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Both name strings default to null rather than empty, so callers that read them before
        /// assignment must handle null.
        /// </summary>
        public string PrinterName { get; set; }

        public string TemplateName { get; set; }

        /// <summary>
        /// Single-precision values cannot hold most decimals exactly. For example, 0.2f is stored
        /// as about 0.200000003, so comparing it with the double literal 0.2 using == returns
        /// false; compare with a tolerance instead.
        /// </summary>
        public float LayerHeight { get; set; }

        /// <summary>
        /// Kept as an independent value from LayerHeight; setting one never changes the other.
        /// </summary>
        public float LayerHeight0 { get; set; }

        public float LineWidth { get; set; }

        public float InitialLayerLineWidthFactor { get; set; }

        public int WallLineCount { get; set; }

        public int BottomLayers { get; set; }

        public int TopLayers { get; set; }

        public float InfillSparseDensity { get; set; }

        public float InfillOverlap { get; set; }

        public bool InfillBeforeWalls { get; set; }

        /// <summary>
        /// A plain int with no enum or range check, so any integer is accepted and its meaning
        /// lives entirely in the consuming code. The same applies to SupportType, SupportPattern,
        /// AdhesionType, BrimLocationType, CombingMode, WallOrdering and the seam settings.
        /// </summary>
        public int InfillPattern { get; set; }

        public float SpeedPrint { get; set; }

        public float SpeedTravel { get; set; }

        public float SpeedPrintLayer0 { get; set; }

        public float SpeedTravelLayer0 { get; set; }

        public float SpeedInfill { get; set; }

        public float SpeedSupport { get; set; }

        public float SpeedWall0 { get; set; }

        public float SpeedWallx { get; set; }

        public float SpeedTopbottom { get; set; }

        public float SpeedRoofing { get; set; }

        public int SupportExtruderNr { get; set; }

        public int SupportType { get; set; }

        public int SupportPattern { get; set; }

        public float SupportAngle { get; set; }

        public float SupportInfillRate { get; set; }

        public float SupportDistanceXY { get; set; }

        public float SupportTopDistanceZ { get; set; }

        public float SupportBottomDistanceZ { get; set; }

        public int SupportWallLineCount { get; set; }

        public int SupportTreeWallCount { get; set; }

        public float SupportLineWidth { get; set; }

        /// <summary>
        /// The enable flag and the roof height, flow, speed and spacing values below are stored
        /// independently. Turning the flag off does not reset them, so earlier values survive a
        /// later re-enable. The bottom group that follows behaves the same way.
        /// </summary>
        public bool SupportRoofEnable { get; set; }

        public int SupportRoofHeight { get; set; }

        public float SupportRoofFlow { get; set; }

        public float SupportRoofSpeed { get; set; }

        public float SupportRoofLineDistance { get; set; }

        public bool SupportBottomEnable { get; set; }

        public int SupportBottomHeight { get; set; }

        public float SupportBottomFlow { get; set; }

        public float SupportBottomSpeed { get; set; }

        public float SupportBottomLineDistance { get; set; }

        public int AdhesionExtruderNr { get; set; }

        /// <summary>
        /// Skirt, brim and raft values coexist regardless of AdhesionType; nothing here clears the
        /// groups that the chosen type does not use.
        /// </summary>
        public int AdhesionType { get; set; }

        public int SkirtLineCount { get; set; }

        public float SkirtGap { get; set; }

        public float SkirtBrimMinimalLength { get; set; }

        public int BrimLineCount { get; set; }

        public bool BrimSmartOrdering { get; set; }

        public float BrimGap { get; set; }

        public int BrimLocationType { get; set; }

        public float SkirtBrimSpeed { get; set; }

        public float RaftBaseMargin { get; set; }

        public float RaftInterfaceMargin { get; set; }

        public float RaftSurfaceMargin { get; set; }

        public float RaftAirgap { get; set; }

        public float Layer0ZOverlap { get; set; }

        public float RaftBaseThickness { get; set; }

        public float RaftBaseLineWidth { get; set; }

        public float RaftBaseLineSpacing { get; set; }

        public float RaftBaseSpeed { get; set; }

        public float RaftInterfaceThickness { get; set; }

        public float RaftInterfaceLineWidth { get; set; }

        public float RaftInterfaceLineSpacing { get; set; }

        public float RaftInterfaceSpeed { get; set; }

        public float RaftSurfaceThickness { get; set; }

        public float RaftSurfaceLineWidth { get; set; }

        public float RaftSurfaceLineSpacing { get; set; }

        public float RaftSurfaceSpeed { get; set; }

        public int RaftBaseLayers { get; set; }

        public int RaftInterfaceLayers { get; set; }

        public int RaftSurfaceLayers { get; set; }

        public float CoolMinLayerTime { get; set; }

        /// <summary>
        /// Fan speed values are floats with no bounds, so a value above any expected maximum is
        /// stored unchanged.
        /// </summary>
        public bool CoolFanEnabled { get; set; }

        public bool CoolBoxFanEnabled { get; set; }

        public float CoolFanSpeed0 { get; set; }

        public int CoolFanFullLayer { get; set; }

        public float CoolMinSpeed { get; set; }

        public float CoolFanSpeedMin { get; set; }

        public float CoolFanSpeedMax { get; set; }

        public bool CoolLiftHead { get; set; }

        public bool MeshfixUnionAll { get; set; }

        public bool MeshfixUnionAllRemoveHoles { get; set; }

        public bool MeshfixKeepOpenPolygons { get; set; }

        public bool MeshfixExtensiveStitching { get; set; }

        public bool RemoveEmptyFirstLayers { get; set; }

        public float MultipleMeshOverlap { get; set; }

        public bool MagicSpiralize { get; set; }

        public bool SmoothSpiralizedContours { get; set; }

        public bool PrintOneAtOnce { get; set; }

        /// <summary>
        /// The prime tower and ooze shield values are likewise kept whether or not their enable
        /// flags are set.
        /// </summary>
        public bool PrimeTowerEnable { get; set; }

        public float PrimeTowerSize { get; set; }

        public float PrimeTowerDistance { get; set; }

        public float SpeedPrimeTower { get; set; }

        public bool OozeShieldEnabled { get; set; }

        public float OozeShieldAngle { get; set; }

        public float OozeShieldDistance { get; set; }

        public float BedTemperature { get; set; }

        public float SmallFeatureLength { get; set; }

        public float SmallFeatureSpeedFactor { get; set; }

        public float SmallFeatureSpeedFactor0 { get; set; }

        public float SkinOverlap { get; set; }

        public bool OptimizeWallPrintingOrder { get; set; }

        public float MaterialFlowLayer0 { get; set; }

        public float TemperatureIncrementLayer0 { get; set; }

        public bool EsMode { get; set; }

        public bool WaitBedHeatup { get; set; }

        public bool LimitSupportRetractions { get; set; }

        public bool EnableCoasting { get; set; }

        public float CoastingVolume { get; set; }

        public float MinCoastingVolume { get; set; }

        public int CombingMode { get; set; }

        public float MaxCombDistance { get; set; }

        public bool EnableSupportChunk { get; set; }

        public int SupportChunkLineCount { get; set; }

        public bool UseSupportTower { get; set; }

        public float TowerDiameter { get; set; }

        public float TowerMaxDiameter { get; set; }

        public float TowerRoofAngle { get; set; }

        public float OffsetXY { get; set; }

        public float OffsetXY0 { get; set; }

        public float HoleOffsetXY { get; set; }

        public float HoleOffsetMaxDiameter { get; set; }

        /// <summary>
        /// ZSeamX and ZSeamY are stored no matter which alignment value is chosen.
        /// </summary>
        public int ZSeamAlignment { get; set; }

        public int SeamCornerPreference { get; set; }

        public float ZSeamX { get; set; }

        public float ZSeamY { get; set; }

        public bool EnableIroning { get; set; }

        public bool IronOnlyHighestLayer { get; set; }

        public float IroningLineSpacing { get; set; }

        public float IroningFlow { get; set; }

        public float MinSupportArea { get; set; }

        public bool ConnectSupportLines { get; set; }

        public float NoAdhesionInitFlow { get; set; }

        public float RaftChunkSize { get; set; }

        public float RaftChunkGap { get; set; }

        /// <summary>
        /// The time-lapse position, hop and delay stay stored while TimeLapseEnable is false.
        /// </summary>
        public bool TimeLapseEnable { get; set; }

        public float TimeLapseX { get; set; }

        public float TimeLapseY { get; set; }

        public float TimeLapseHopZ { get; set; }

        public int TimeLapseDelay { get; set; }

        /// <summary>
        /// Both acceleration values and the step size are independent floats with no ordering rule
        /// between them.
        /// </summary>
        public bool GradualFlowEnabled { get; set; }

        public float GradualFlowMaxAcceleration { get; set; }

        public float GradualFlowMaxAcceleration0 { get; set; }

        public float GradualFlowStepSize { get; set; }

        public float FlowLayer0WallX { get; set; }

        public float FlowLayer0Wall0 { get; set; }

        public float FlowLayer0Skin { get; set; }

        public int RaftTopWallCount { get; set; }

        public float Wall0StartSpeedRatio { get; set; }

        public float Wall0Acceleration { get; set; }

        public float Wall0EndSpeedRatio { get; set; }

        public float Wall0Deceleration { get; set; }

        public int WallOrdering { get; set; }

        public bool ConnectInfillLines { get; set; }

        public bool ConnectInfillPolygons { get; set; }

        public float RaftSurfaceFlow { get; set; }

        public float FlowWall0 { get; set; }

        public float FlowWallX { get; set; }

        public float FlowInfill { get; set; }

        public float FlowSkin { get; set; }

        public float FlowRoofing { get; set; }

        /// <summary>
        /// The three minimum-width values carry no ordering constraint relative to each other or to
        /// LineWidth.
        /// </summary>
        public float MinWallLineWidth { get; set; }

        public float MinWallLineWidth2 { get; set; }

        public float MinWallLineWidth1 { get; set; }

        /// <summary>
        /// The properties suffixed 1 form one per-extruder group. Together with the suffix 2 group
        /// below, they are selected only by name.
        /// </summary>
        public string Filament1 { get; set; }

        public float Flow1 { get; set; }

        public float NozzleSize1 { get; set; }

        public float PrintTemperature1 { get; set; }

        public float RetractionAmount1 { get; set; }

        public float RetractionSpeed1 { get; set; }

        public float RetractionMinTravel1 { get; set; }

        public float RetractionExtrusionWindow1 { get; set; }

        public float RetractionHop1 { get; set; }

        public float RetractionExtraPrimeAmount1 { get; set; }

        /// <summary>
        /// This group mirrors the suffix 1 group field for field. A setting added to one group
        /// needs a matching entry in the other to keep the two symmetric.
        /// </summary>
        public string Filament2 { get; set; }

        public float Flow2 { get; set; }

        public float NozzleSize2 { get; set; }

        public float PrintTemperature2 { get; set; }

        public float RetractionAmount2 { get; set; }

        public float RetractionSpeed2 { get; set; }

        public float RetractionMinTravel2 { get; set; }

        public float RetractionExtrusionWindow2 { get; set; }

        public float RetractionHop2 { get; set; }

        public float RetractionExtraPrimeAmount2 { get; set; }

        /// <summary>
        /// The ordering key and the three flags below are independent. Nothing in this class limits
        /// how many instances have IsDefault set.
        /// </summary>
        public int SortID { get; set; }

        public bool IsUserDefine { get; set; }

        public bool IsDefault { get; set; }

        public bool IsUsed { get; set; }

        /// <summary>
        /// Hands this instance to ObjectCopier.Clone and returns the result typed as
        /// AwTemplateData. Whether the copy shares any state with the original depends on that
        /// helper. Every property is a value type or an immutable string, so a member-wise copy
        /// would already leave the two instances independent.
        /// </summary>
        public AwTemplateData Clone()
        {
            return ObjectCopier.Clone<AwTemplateData>(this);
        }
    }
}
