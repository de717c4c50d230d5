/*
 * Copies one tab page's worth of print-template settings from localTemplateData into the controls
 * of the detail-settings dialog, then enables, disables or hides some controls. Those flags are
 * derived from the printer record in localPrinterData and from checkbox or combo values just
 * loaded. ShowParameter takes a page index from 0 to 7, and each case touches only that page's
 * controls, so the other pages keep whatever text and selection they already held. Both
 * localTemplateData and localPrinterData must be assigned before the call, because nearly every
 * line dereferences one of them. Data flows only from the template object into the controls;
 * nothing in this method writes back to localTemplateData.
 */
#region Using directives
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Management;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls;
using FenteVo.GUI.Commons;
using FenteVo.Printer.Controls.NewDesign;
using Newtonsoft.Json;
#endregion

namespace FenteVo.Printer.Controls
{
    using Common = FenteVo.GUI.Commons;

    public partial class DetailSetting : MessageWinBase
    {
        /// <summary>
        /// Fills the controls of tab page `page` and updates the recoverDefault caption on every
        /// call, even when `page` matches no case (anything outside 0–7), in which case the caption
        /// is the only change. Setting Checked or SelectedIndex raises the control's CheckedChanged
        /// or SelectedIndexChanged event whenever the value actually changes, so any handlers
        /// attached to these controls run in the middle of this fill and may see a page that is
        /// only partly loaded.
        /// </summary>
        private void ShowParameter(int page)
        {
            // The caption of the recoverDefault control depends only on whether the template is
            // user-defined; the two texts come from the "DetailSetting" resource group under
            // different keys, so switching templates can change this caption without changing any
            // page.
            if (localTemplateData.IsUserDefine)
            {
                recoverDefault.Text = CommonSetting.GetResource("DetailSetting", "Msg100").ToString();
            }
            else
            {
                recoverDefault.Text = CommonSetting.GetResource("DetailSetting", "Msg99").ToString();
            }

            // Each case index corresponds to one tab of the dialog; the enabling rules for a page
            // live in its case, after the values they depend on have been written.
            switch (page)
            {
                case 0:
                    // The stored template key is converted to its display name before selection,
                    // so the combo's items must hold display names rather than keys.
                    template.SelectedItem = CommonData.TemplateKey2Name(localTemplateData.TemplateName);
                    break;
                case 1:

                    // Floating values are formatted with CommonSetting.FloatFormat and a fixed
                    // culture object rather than the thread's current culture, so the same stored
                    // number produces the same text on any machine locale; the parsing side has to
                    // use the same culture to read it back.
                    layerThickness.Text = localTemplateData.LayerHeight.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    layerThickness0.Text = localTemplateData.LayerHeight0.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    // Counts such as wall lines and top or bottom layers are formatted with plain
                    // ToString(), with no format string or culture.
                    wallThickness.Text = localTemplateData.WallLineCount.ToString();
                    lineWidth.Text = localTemplateData.LineWidth.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    // SelectedIndex is assigned the stored integer directly; a WinForms ComboBox
                    // throws ArgumentOutOfRangeException for values below -1 or at or above its
                    // item count, so InfillPattern must be a valid position in infillPattern's
                    // item list, with items in the order the stored numbers assume.
                    infillPattern.SelectedIndex = localTemplateData.InfillPattern;
                    infillDensity.Text = localTemplateData.InfillSparseDensity.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    bottomLayers.Text = localTemplateData.BottomLayers.ToString();
                    topLayers.Text = localTemplateData.TopLayers.ToString();
                    infillOverlap.Text = localTemplateData.InfillOverlap.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    // The value is always loaded, but the checkbox is hidden when the printer name
                    // is exactly "F2 Pro"; != is an ordinal, case-sensitive comparison, so "F2
                    // PRO" or "F2 Pro " would leave it visible.
                    infillBeforeWalls.Checked = localTemplateData.InfillBeforeWalls; infillBeforeWalls.Visible = localPrinterData.PrinterName != "F2 Pro";
                    // These mesh-repair and layer-cleanup flags map one-to-one from template
                    // booleans to checkboxes, with no enabling rule between them.
                    unionAll.Checked = localTemplateData.MeshfixUnionAll;
                    unionAllRemoveHoles.Checked = localTemplateData.MeshfixUnionAllRemoveHoles;
                    keepOpen.Checked = localTemplateData.MeshfixKeepOpenPolygons;
                    extensiveStitching.Checked = localTemplateData.MeshfixExtensiveStitching;
                    removeEmptyLayers.Checked = localTemplateData.RemoveEmptyFirstLayers;
                    meshOverlap.Text = localTemplateData.MultipleMeshOverlap.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    skinOverlap.Text = localTemplateData.SkinOverlap.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    optimizeWallPrintOrder.Checked = localTemplateData.OptimizeWallPrintingOrder;
                    break;
                case 2:

                    // Brim location and adhesion type follow the same index rule as infillPattern:
                    // the stored integers must be valid positions in their combos' item lists.
                    brimLocation.SelectedIndex = localTemplateData.BrimLocationType;
                    adhesionType.SelectedIndex = localTemplateData.AdhesionType;
                    brimLineCount.Text = localTemplateData.BrimLineCount.ToString();
                    brimGap.Text = localTemplateData.BrimGap.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    skirtBrimSpeed.Text = localTemplateData.SkirtBrimSpeed.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    noAdhesionFlow.Text = localTemplateData.NoAdhesionInitFlow.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    brimSmartOrdering.Checked = localTemplateData.BrimSmartOrdering;


                    // The three raft margins are shown for the base, interface and surface layers
                    // of the raft in that order, matching the later groups of thickness, width,
                    // spacing and speed fields.
                    raftBaseMargin.Text = localTemplateData.RaftBaseMargin.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftInterfaceMargin.Text = localTemplateData.RaftInterfaceMargin.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftSurfaceMargin.Text = localTemplateData.RaftSurfaceMargin.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    raftGap.Text = localTemplateData.RaftAirgap.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    // The raft layer counts are integers and, like the other counts, use plain
                    // ToString().
                    raftBaseLayers.Text = localTemplateData.RaftBaseLayers.ToString();
                    raftInterfaceLayers.Text = localTemplateData.RaftInterfaceLayers.ToString();
                    raftSurfaceLayers.Text = localTemplateData.RaftSurfaceLayers.ToString();

                    layer0OverlapZ.Text = localTemplateData.Layer0ZOverlap.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);



                    // The controls named raftMiddle below are filled from the template's
                    // RaftInterface properties, so "middle" in the control names and "interface"
                    // in the data refer to the same raft layer.
                    raftBaseThickness.Text = localTemplateData.RaftBaseThickness.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftBaseLineWidth.Text = localTemplateData.RaftBaseLineWidth.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftBaseLineSpacing.Text = localTemplateData.RaftBaseLineSpacing.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftBaseSpeed.Text = localTemplateData.RaftBaseSpeed.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    raftMiddleThickness.Text = localTemplateData.RaftInterfaceThickness.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftMiddleLineWidth.Text = localTemplateData.RaftInterfaceLineWidth.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftMiddleLineSpacing.Text = localTemplateData.RaftInterfaceLineSpacing.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftMiddleSpeed.Text = localTemplateData.RaftInterfaceSpeed.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    raftSurfaceThickness.Text = localTemplateData.RaftSurfaceThickness.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftSurfaceLineWidth.Text = localTemplateData.RaftSurfaceLineWidth.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftSurfaceLineSpacing.Text = localTemplateData.RaftSurfaceLineSpacing.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftSurfaceSpeed.Text = localTemplateData.RaftSurfaceSpeed.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    raftChunkSize.Text = localTemplateData.RaftChunkSize.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    raftChunkGap.Text = localTemplateData.RaftChunkGap.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    // raftBaseLayers still shows its stored value but is disabled every time page
                    // 2 is filled, so the user can read the base layer count here but not edit it.
                    raftBaseLayers.Enabled = false;

                    break;
                case 3:

                    // Speeds for the printing passes follow one after another, each read from its
                    // own template property and formatted with the same float format and culture.
                    printSpeed.Text = localTemplateData.SpeedPrint.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    travelSpeed.Text = localTemplateData.SpeedTravel.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    infillSpeed.Text = localTemplateData.SpeedInfill.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    bottomLayerSpeed.Text = localTemplateData.SpeedPrintLayer0.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    supportSpeed.Text = localTemplateData.SpeedSupport.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    topBottomSpeed.Text = localTemplateData.SpeedTopbottom.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    outerShellSpeed.Text = localTemplateData.SpeedWall0.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    innerShellSpeed.Text = localTemplateData.SpeedWallx.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    // The cooling values use the same float format even for fields such as the
                    // full-fan layer, so they may display with decimals.
                    coolMinLayerTime.Text = localTemplateData.CoolMinLayerTime.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    coolMinSpeed.Text = localTemplateData.CoolMinSpeed.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    initialFanSpeed.Text = localTemplateData.CoolFanSpeed0.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    coolFanSpeedMin.Text = localTemplateData.CoolFanSpeedMin.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    coolFanSpeedMax.Text = localTemplateData.CoolFanSpeedMax.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    coolFanFullLayer.Text = localTemplateData.CoolFanFullLayer.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    // The three fan-related checkboxes are loaded before CoolFanEnabledControl
                    // runs, so anything that method reads from them reflects this template rather
                    // than the previous page state.
                    coolFanEnabled.Checked = localTemplateData.CoolFanEnabled;
                    coolBoxFanEnabled.Checked = localTemplateData.CoolBoxFanEnabled;
                    coolLiftHead.Checked = localTemplateData.CoolLiftHead;
                    CoolFanEnabledControl();
                    break;
                case 4:

                    // useSupportTower is loaded first in this case because the tower fields'
                    // Enabled flags at the end of the case are taken from this checkbox.
                    useSupportTower.Checked = localTemplateData.UseSupportTower;
                    supportType.SelectedIndex = localTemplateData.SupportType;
                    supportPattern.SelectedIndex = localTemplateData.SupportPattern;

                    // Support geometry values are plain formatted copies; no enabling rule applies
                    // to them except for the tower group.
                    supportAngle.Text = localTemplateData.SupportAngle.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    supporInfillRate.Text = localTemplateData.SupportInfillRate.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    supportXYDistance.Text = localTemplateData.SupportDistanceXY.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    supportTopDistanceZ.Text = localTemplateData.SupportTopDistanceZ.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    supportBottomDistanceZ.Text = localTemplateData.SupportBottomDistanceZ.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    supportWallLineCount.Text = localTemplateData.SupportWallLineCount.ToString();

                    towerDiameter.Text = localTemplateData.TowerDiameter.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    towerRoofAngle.Text = localTemplateData.TowerRoofAngle.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    towerMaxDiameter.Text = localTemplateData.TowerMaxDiameter.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    supportLineWidth.Text = localTemplateData.SupportLineWidth.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    minSupportArea.Text = localTemplateData.MinSupportArea.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    // The support bottom and roof heights are formatted with plain ToString(),
                    // without CommonSetting.FloatFormat or the fixed culture.
                    supportBottomHeight.Text = localTemplateData.SupportBottomHeight.ToString();
                    supportBottomSpeed.Text = localTemplateData.SupportBottomSpeed.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    supportBottomLineDistance.Text = localTemplateData.SupportBottomLineDistance.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    supportRoofHeight.Text = localTemplateData.SupportRoofHeight.ToString();
                    supportRoofSpeed.Text = localTemplateData.SupportRoofSpeed.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    supportRoofLineDistance.Text = localTemplateData.SupportRoofLineDistance.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    // The tower diameter, roof angle and maximum diameter fields are editable only
                    // while the support-tower checkbox is checked; reading the control here gives
                    // the same value as the template because it was set at the start of this case.
                    towerDiameter.Enabled = useSupportTower.Checked;
                    towerRoofAngle.Enabled = useSupportTower.Checked;
                    towerMaxDiameter.Enabled = useSupportTower.Checked;

                    break;
                case 5:

                    // Filament choices are selected by the stored item itself rather than by
                    // index, so the combo must contain an item equal to the stored value for the
                    // selection to match.
                    filament1.SelectedItem = localTemplateData.Filament1;

                    // Extruder 1 settings; the block for extruder 2 below mirrors it field for
                    // field with the properties ending in 2.
                    nozzleSize1.Text = localTemplateData.NozzleSize1.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    nozzleTemperature1.Text = localTemplateData.PrintTemperature1.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionSpeed1.Text = localTemplateData.RetractionSpeed1.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionAmount1.Text = localTemplateData.RetractionAmount1.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionMinTravel1.Text = localTemplateData.RetractionMinTravel1.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionMinExtrusion1.Text = localTemplateData.RetractionExtrusionWindow1.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionHop1.Text = localTemplateData.RetractionHop1.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionExtraPrimeAmount1.Text = localTemplateData.RetractionExtraPrimeAmount1.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    // The second filament and its nozzle and retraction fields are filled
                    // unconditionally; nothing in this case disables them for printers with one
                    // extruder.
                    filament2.SelectedItem = localTemplateData.Filament2;

                    nozzleSize2.Text = localTemplateData.NozzleSize2.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    nozzleTemperature2.Text = localTemplateData.PrintTemperature2.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionSpeed2.Text = localTemplateData.RetractionSpeed2.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionAmount2.Text = localTemplateData.RetractionAmount2.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionMinTravel2.Text = localTemplateData.RetractionMinTravel2.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionMinExtrusion2.Text = localTemplateData.RetractionExtrusionWindow2.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionHop2.Text = localTemplateData.RetractionHop2.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    retractionExtraPrimeAmount2.Text = localTemplateData.RetractionExtraPrimeAmount2.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    // The bed temperature, EsMode and WaitBedHeatup values are loaded even on
                    // printers without a heated bed; only their Enabled state changes.
                    bedTemperature.Text = localTemplateData.BedTemperature.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    EsMode.Checked = localTemplateData.EsMode;
                    WaitBedHeatup.Checked = localTemplateData.WaitBedHeatup;

                    // Without a heated bed, all three bed controls are disabled.
                    bedTemperature.Enabled = localPrinterData.HasHeatedBed;
                    // EsMode needs both a heated bed and a printer named exactly "X-MAKER"; for
                    // example "X-MAKER JOY" fails the exact == comparison, so EsMode stays
                    // disabled for it even when its bed is heated.
                    EsMode.Enabled = localPrinterData.HasHeatedBed && localPrinterData.PrinterName == "X-MAKER";
                    WaitBedHeatup.Enabled = localPrinterData.HasHeatedBed;
                    break;
                case 6:

                    // The small-feature, first-layer and wall start/end values are independent
                    // copies with no enabling rules among them.
                    smallFeatureLength.Text = localTemplateData.SmallFeatureLength.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    smallFeatureSpeedFactor.Text = localTemplateData.SmallFeatureSpeedFactor.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    smallFeatureSpeedFactor0.Text = localTemplateData.SmallFeatureSpeedFactor0.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    lineWidthLayer0.Text = localTemplateData.InitialLayerLineWidthFactor.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    flowLayer0.Text = localTemplateData.MaterialFlowLayer0.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    temperatureDiffLayer0.Text = localTemplateData.TemperatureIncrementLayer0.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    startSpeedRatio0.Text = localTemplateData.Wall0StartSpeedRatio.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    startAcceleration0.Text = localTemplateData.Wall0Acceleration.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    endSpeedRatio0.Text = localTemplateData.Wall0EndSpeedRatio.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    endDeceleration0.Text = localTemplateData.Wall0Deceleration.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    timeLapse.Checked = localTemplateData.TimeLapseEnable;
                    // Time-lapse can be edited only for the four printer names listed here; each
                    // is compared with String.CompareTo, which uses culture-sensitive comparison,
                    // and PrinterName must be non-null because CompareTo is called on it. A
                    // printer named "X-MAKER" matches none of them, so its checkbox is disabled.
                    timeLapse.Enabled = localPrinterData.PrinterName.CompareTo("X-MAKER JOY") == 0 || localPrinterData.PrinterName.CompareTo("X-MAKER JOY AI+") == 0 || localPrinterData.PrinterName.CompareTo("Magic Jimmy") == 0 || localPrinterData.PrinterName.CompareTo("Ugee Funbox") == 0;
                    // The time-lapse position and hop values are loaded whatever the printer, so
                    // they are visible even when the controls end up disabled.
                    timeLapseX.Text = localTemplateData.TimeLapseX.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    timeLapseY.Text = localTemplateData.TimeLapseY.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    timeLapseHopZ.Text = localTemplateData.TimeLapseHopZ.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    // These three fields are editable only when time-lapse is both checked and
                    // allowed; for example, a template with TimeLapseEnable true on an "X-MAKER"
                    // printer leaves the box checked but disabled, and all three fields disabled.
                    // This must follow the line that sets timeLapse.Enabled.
                    timeLapseHopZ.Enabled = timeLapse.Checked && timeLapse.Enabled;
                    timeLapseX.Enabled = timeLapse.Checked && timeLapse.Enabled;
                    timeLapseY.Enabled = timeLapse.Checked && timeLapse.Enabled;

                    break;
                case 7:

                    // XY offsets for the model, its first layer and its holes, followed by the
                    // largest hole diameter the hole offset applies to, are copied with the shared
                    // float format.
                    offsetXY.Text = localTemplateData.OffsetXY.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    offsetXY0.Text = localTemplateData.OffsetXY0.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    holeOffsetXY.Text = localTemplateData.HoleOffsetXY.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    holeOffsetXYMaxD.Text = localTemplateData.HoleOffsetMaxDiameter.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    // Both seam combos take stored integers as indexes, so the same valid-range
                    // rule as the other combos applies.
                    zSeamAlignment.SelectedIndex = localTemplateData.ZSeamAlignment;
                    seamCornerPreference.SelectedIndex = localTemplateData.SeamCornerPreference;
                    zSeamX.Text = localTemplateData.ZSeamX.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    zSeamY.Text = localTemplateData.ZSeamY.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    // The seam X and Y coordinates are editable only while the first alignment
                    // option (index 0) is selected; these lines read the combo after it has been
                    // set from the template.
                    zSeamX.Enabled = zSeamAlignment.SelectedIndex == 0;
                    zSeamY.Enabled = zSeamAlignment.SelectedIndex == 0;

                    maxCombDistance.Text = localTemplateData.MaxCombDistance.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    // The combing mode is another stored index, applied directly to its combo.
                    comboxCombingMode.SelectedIndex = localTemplateData.CombingMode;
                    enableIroning.Checked = localTemplateData.EnableIroning;
                    ironOnlyHighestLayer.Checked = localTemplateData.IronOnlyHighestLayer;
                    ironingLineSpacing.Text = localTemplateData.IroningLineSpacing.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);
                    ironingFlow.Text = localTemplateData.IroningFlow.ToString(CommonSetting.FloatFormat, Common.Common.InternationCI);

                    // The ironing spacing, flow and highest-layer-only option are editable only
                    // while ironing is enabled, using the checkbox value loaded just above.
                    ironingLineSpacing.Enabled = enableIroning.Checked;
                    ironingFlow.Enabled = enableIroning.Checked;
                    ironOnlyHighestLayer.Enabled = enableIroning.Checked;

                    break;
            }
        }
    }
}
