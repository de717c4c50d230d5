/*
 * Applies shared font styles to the dialog's controls by passing each control field, one at a
 * time, to CommonSetting.SetControlFont along with a ControlType category. SetFont takes no
 * arguments, returns nothing and reads only the DetailSetting form's control fields. It uses three
 * categories: WindowTitle for the dialog heading, ItemTitle for labels, unit captions, group
 * boxes, tabs and several named options such as keepOpen, and ItemValue for the controls named
 * after the settings themselves. Calls are grouped by settings area, and within most groups every
 * caption call comes before the value calls.
 */
using FenteVo.Printer.Common;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    public partial class DetailSetting : FenteVo.Printer.Controls.NewDesign.MessageWinBase
    {
        /// <summary>
        /// Must run after every control field it names has been assigned, because each call passes
        /// the field's current value at that moment. The method keeps no state of its own and
        /// ignores return values, so each statement stands alone, and a control with no call here
        /// has its font left untouched by this method. The font a control gets depends only on the
        /// ControlType argument at its call, not on the control's name or kind, so a new control
        /// added to the dialog needs its own line with the category it should share.
        /// </summary>
        private void SetFont()
        {
            // The dialog heading, title, is the only control passed WindowTitle; every other call
            // uses ItemTitle or ItemValue, so this is the one place the window-level style is
            // applied.
            CommonSetting.SetControlFont(title, ControlType.WindowTitle);
            // Captions of the first settings group start here: the template label and tab, the
            // height group box, then label and unit pairs for layer thickness, wall thickness and
            // line width. Unit captions are passed ItemTitle, the same category as their labels,
            // not ItemValue, so only the value control in each trio gets the value style.
            CommonSetting.SetControlFont(labelTemplate, ControlType.ItemTitle);
            CommonSetting.SetControlFont(tabTemplate, ControlType.ItemTitle);
            CommonSetting.SetControlFont(groupHeight, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelLayerThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitLayerThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelLayerThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitLayerThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelWallThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitWallThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelLineWidth, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitLineWidth, ControlType.ItemTitle);
            // The infill group box opens a run of captions for infill pattern, density, bottom and
            // top layers and infill overlap, each unit caption following its label.
            CommonSetting.SetControlFont(groupInfillbox, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelInfillPattern, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelInfillDensity, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitInfillDensity, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelBottomLayers, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelTopLayers, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelInfillOverlap, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitInfillOverlap, ControlType.ItemTitle);
            // From infillBeforeWalls through removeEmptyLayers the controls carry setting names
            // yet are passed ItemTitle, so they take the caption style, not the value style;
            // optimizeWallPrintOrder below is treated the same way, while the mesh and skin
            // overlap captions between them follow the usual label and unit pattern.
            CommonSetting.SetControlFont(infillBeforeWalls, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unionAll, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unionAllRemoveHoles, ControlType.ItemTitle);
            CommonSetting.SetControlFont(keepOpen, ControlType.ItemTitle);
            CommonSetting.SetControlFont(extensiveStitching, ControlType.ItemTitle);
            CommonSetting.SetControlFont(removeEmptyLayers, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelMeshOverlap, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitMeshOverlap, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSkinOverlap, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSkinOverlap, ControlType.ItemTitle);
            CommonSetting.SetControlFont(optimizeWallPrintOrder, ControlType.ItemTitle);
            // Value controls for the first group come after all of its captions. layerThickness
            // and layerThickness0 are separate fields and each needs its own call, since styling
            // one does not reach the other. infillPattern is passed ItemValue along with the other
            // value fields.
            CommonSetting.SetControlFont(layerThickness, ControlType.ItemValue);
            CommonSetting.SetControlFont(layerThickness0, ControlType.ItemValue);
            CommonSetting.SetControlFont(wallThickness, ControlType.ItemValue);
            CommonSetting.SetControlFont(lineWidth, ControlType.ItemValue);
            CommonSetting.SetControlFont(infillPattern, ControlType.ItemValue);
            CommonSetting.SetControlFont(infillDensity, ControlType.ItemValue);
            CommonSetting.SetControlFont(bottomLayers, ControlType.ItemValue);
            CommonSetting.SetControlFont(topLayers, ControlType.ItemValue);
            CommonSetting.SetControlFont(infillOverlap, ControlType.ItemValue);
            CommonSetting.SetControlFont(skinOverlap, ControlType.ItemValue);
            CommonSetting.SetControlFont(meshOverlap, ControlType.ItemValue);
            // Adhesion area: captions for brim location and adhesion type, the brim group box with
            // its line count, gap and skirt-brim speed captions, brimSmartOrdering passed as a
            // caption, the no-adhesion flow label, and then the raft group box with its margin,
            // gap and layer-count captions.
            CommonSetting.SetControlFont(labelBrimLocation, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelAdhesionType, ControlType.ItemTitle);
            CommonSetting.SetControlFont(groupBrimBox, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelBrimLineCount, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelBrimGap, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitBrimGap, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSkirtBrimSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSkirtBrimSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(brimSmartOrdering, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelNoAdhesionFlow, ControlType.ItemTitle);
            CommonSetting.SetControlFont(groupRaftBox, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftBaseMargin, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftInterfaceMargin, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftSurfaceMargin, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftBaseMargin, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftInterfaceMargin, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftSurfaceMargin, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftGap, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftGap, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftBaseLayers, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftInterfaceLayers, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftSurfaceLayers, ControlType.ItemTitle);
            // The layer0 Z overlap label and unit are styled with the other adhesion captions;
            // their value, layer0OverlapZ, is styled in the adhesion value block below.
            CommonSetting.SetControlFont(labelLayer0OverlapZ, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitLayer0OverlapZ, ControlType.ItemTitle);
            // tabRaft opens a second run of raft captions, with one label and unit pair for each
            // of thickness, line width, line spacing and speed, repeated for the base, middle and
            // surface layers in that order. The matching value calls further down keep the same
            // base, middle, surface order.
            CommonSetting.SetControlFont(tabRaft, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftBaseThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftBaseThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftBaseLineWidth, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftBaseLineWidth, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftBaseLineSpacing, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftBaseLineSpacing, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftBaseSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftBaseSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftMiddleThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftMiddleThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftMiddleLineWidth, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftMiddleLineWidth, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftMiddleLineSpacing, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftMiddleLineSpacing, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftMiddleSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftMiddleSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftSurfaceThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftSurfaceThickness, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftSurfaceLineWidth, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftSurfaceLineWidth, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftSurfaceLineSpacing, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftSurfaceLineSpacing, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRaftSurfaceSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRaftSurfaceSpeed, ControlType.ItemTitle);
            // All adhesion and raft value fields are styled in one block, in the same order as
            // their captions above, which shows where a new setting's value call belongs.
            CommonSetting.SetControlFont(brimLocation, ControlType.ItemValue);
            CommonSetting.SetControlFont(adhesionType, ControlType.ItemValue);
            CommonSetting.SetControlFont(brimLineCount, ControlType.ItemValue);
            CommonSetting.SetControlFont(brimGap, ControlType.ItemValue);
            CommonSetting.SetControlFont(skirtBrimSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(noAdhesionFlow, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftBaseMargin, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftInterfaceMargin, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftSurfaceMargin, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftGap, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftBaseLayers, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftInterfaceLayers, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftSurfaceLayers, ControlType.ItemValue);
            CommonSetting.SetControlFont(layer0OverlapZ, ControlType.ItemValue);
            // Raft layer values come in groups of four per layer (thickness, line width, line
            // spacing, speed), base first, then middle, then surface, matching the tabRaft
            // captions.
            CommonSetting.SetControlFont(raftBaseThickness, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftBaseLineWidth, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftBaseLineSpacing, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftBaseSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftMiddleThickness, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftMiddleLineWidth, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftMiddleLineSpacing, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftMiddleSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftSurfaceThickness, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftSurfaceLineWidth, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftSurfaceLineSpacing, ControlType.ItemValue);
            CommonSetting.SetControlFont(raftSurfaceSpeed, ControlType.ItemValue);
            // Speed group: the group box, then a label and unit pair for each of the eight speeds
            // whose values are styled further down: print, travel, infill, bottom layer, support,
            // top and bottom, outer shell and inner shell.
            CommonSetting.SetControlFont(groupSpeedBox, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelPrintSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitPrintSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelTravelSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitTravelSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelInfillSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitInfillSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelBottomLayerSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitBottomLayerSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelTopBottomSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitTopBottomSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelOuterShellSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitOuterShellSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelInnerShellSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitInnerShellSpeed, ControlType.ItemTitle);
            // Cooling group: coolLiftHead, coolFanEnabled and coolBoxFanEnabled are passed
            // ItemTitle like captions, followed by label and unit pairs for minimum layer time,
            // minimum speed, initial fan speed and the three fan-speed settings.
            CommonSetting.SetControlFont(groupCoolingBox, ControlType.ItemTitle);
            CommonSetting.SetControlFont(coolLiftHead, ControlType.ItemTitle);
            CommonSetting.SetControlFont(coolFanEnabled, ControlType.ItemTitle);
            CommonSetting.SetControlFont(coolBoxFanEnabled, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelCoolMinLayerTime, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitCoolMinLayerTime, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelCoolMinSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitCoolMinSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelInitialFanSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitInitialFanSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelCoolFanSpeedMin, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitCoolFanSpeedMin, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelCoolFanFullLayer, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitCoolFanFullLayer, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelCoolFanSpeedMax, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitCoolFanSpeedMax, ControlType.ItemTitle);
            // Speed and cooling values are styled together after both groups' captions, the eight
            // speeds first in the same order as their captions, then the cooling values.
            CommonSetting.SetControlFont(printSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(travelSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(infillSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(bottomLayerSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(topBottomSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(outerShellSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(innerShellSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(coolMinLayerTime, ControlType.ItemValue);
            CommonSetting.SetControlFont(coolMinSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(initialFanSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(coolFanSpeedMin, ControlType.ItemValue);
            CommonSetting.SetControlFont(coolFanFullLayer, ControlType.ItemValue);
            CommonSetting.SetControlFont(coolFanSpeedMin, ControlType.ItemValue);
            // Support area: the group box, useSupportTower passed as a caption, labels for type
            // and pattern, then label and unit pairs for angle, infill rate, XY and Z distances,
            // wall line count, tower diameter, roof angle and maximum diameter, and support line
            // width.
            CommonSetting.SetControlFont(groupSupportBox, ControlType.ItemTitle);
            CommonSetting.SetControlFont(useSupportTower, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportType, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportPattern, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportAngle, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportAngle, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupporInfillRate, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupporInfillRate, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportXYDistance, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportXYDistance, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportTopDistanceZ, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportTopDistanceZ, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportBottomDistanceZ, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportBottomDistanceZ, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportWallLineCount, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportWallLineCount, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelTowerDiameter, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitTowerDiameter, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelTowerRoofAngle, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitTowerRoofAngle, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelTowerMaxDiameter, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitTowerMaxDiameter, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportLineWidth, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportLineWidth, ControlType.ItemTitle);
            // The support-bottom and support-roof group boxes each get a height pair and a speed
            // pair of captions, and labelMinSupportArea closes the support captions.
            CommonSetting.SetControlFont(groupSupportBottomBox, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportBottomHeight, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportBottomHeight, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportBottomSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportBottomSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(groupSupportRoofBox, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportRoofHeight, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportRoofHeight, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSupportRoofSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSupportRoofSpeed, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelMinSupportArea, ControlType.ItemTitle);
            // Support values follow broadly in caption order, with supportBottomLineDistance and
            // supportRoofLineDistance placed directly after the bottom and roof speeds and
            // minSupportArea last.
            CommonSetting.SetControlFont(supportType, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportPattern, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportAngle, ControlType.ItemValue);
            CommonSetting.SetControlFont(supporInfillRate, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportXYDistance, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportTopDistanceZ, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportBottomDistanceZ, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportWallLineCount, ControlType.ItemValue);
            CommonSetting.SetControlFont(towerDiameter, ControlType.ItemValue);
            CommonSetting.SetControlFont(towerRoofAngle, ControlType.ItemValue);
            CommonSetting.SetControlFont(towerMaxDiameter, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportLineWidth, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportBottomHeight, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportBottomSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportBottomLineDistance, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportRoofHeight, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportRoofSpeed, ControlType.ItemValue);
            CommonSetting.SetControlFont(supportRoofLineDistance, ControlType.ItemValue);
            CommonSetting.SetControlFont(minSupportArea, ControlType.ItemValue);
            // Extruder tab: the bed temperature label, unit and value are styled together here
            // instead of in separate caption and value runs, followed by EsMode and WaitBedHeatup
            // passed as captions.
            CommonSetting.SetControlFont(tabExtruder, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelBedTemperature, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitBedTemperature, ControlType.ItemTitle);
            CommonSetting.SetControlFont(bedTemperature, ControlType.ItemValue);
            CommonSetting.SetControlFont(EsMode, ControlType.ItemTitle);
            CommonSetting.SetControlFont(WaitBedHeatup, ControlType.ItemTitle);
            // First extruder set, suffix 1: the filament label, the nozzle group box with size and
            // temperature pairs, and the retraction group box with speed, amount, minimum travel,
            // minimum extrusion, hop and extra prime pairs.
            CommonSetting.SetControlFont(labelFilament1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(groupNozzle1Box, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelNozzleSize1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitNozzleSize1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelNozzleTemperature1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitNozzleTemperature1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(groupRetraction1Box, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionSpeed1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionSpeed1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionAmount1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionAmount1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionMinTravel1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionMinTravel1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionMinExtrusion1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionMinExtrusion1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionHop1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionHop1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionExtraPrimeAmount1, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionExtraPrimeAmount1, ControlType.ItemTitle);
            // Values for the suffix 1 set in the same order as its captions; filament1 is passed
            // ItemValue together with the numeric fields.
            CommonSetting.SetControlFont(filament1, ControlType.ItemValue);
            CommonSetting.SetControlFont(nozzleSize1, ControlType.ItemValue);
            CommonSetting.SetControlFont(nozzleTemperature1, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionSpeed1, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionAmount1, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionMinTravel1, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionMinExtrusion1, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionHop1, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionExtraPrimeAmount1, ControlType.ItemValue);
            // The second set, suffix 2, repeats the first set's label and unit names with a
            // different suffix. Every control is its own field, so keeping the two sets alike
            // means changing the matching call in both sets.
            CommonSetting.SetControlFont(labelFilament2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelNozzleSize2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitNozzleSize2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelNozzleTemperature2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitNozzleTemperature2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionSpeed2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionSpeed2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionAmount2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionAmount2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionMinTravel2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionMinTravel2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionMinExtrusion2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionMinExtrusion2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionHop2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionHop2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelRetractionExtraPrimeAmount2, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitRetractionExtraPrimeAmount2, ControlType.ItemTitle);
            // Values for the suffix 2 set, in the same order as the suffix 1 values.
            CommonSetting.SetControlFont(filament2, ControlType.ItemValue);
            CommonSetting.SetControlFont(nozzleSize2, ControlType.ItemValue);
            CommonSetting.SetControlFont(nozzleTemperature2, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionSpeed2, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionAmount2, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionMinTravel2, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionMinExtrusion2, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionHop2, ControlType.ItemValue);
            CommonSetting.SetControlFont(retractionExtraPrimeAmount2, ControlType.ItemValue);
            // Small-feature group box with its length and speed-factor pairs, including the
            // separate labelSmallFeatureSpeedFactor0 pair, then line width, flow and temperature
            // difference pairs with the Layer0 suffix.
            CommonSetting.SetControlFont(groupSmallFeatureBox, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSmallFeatureLength, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSmallFeatureLength, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSmallFeatureSpeedFactor, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSmallFeatureSpeedFactor, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelSmallFeatureSpeedFactor0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitSmallFeatureSpeedFactor0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelLineWidthLayer0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitLineWidthLayer0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelFlowLayer0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitFlowLayer0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelTemperatureDiffLayer0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitTemperatureDiffLayer0, ControlType.ItemTitle);
            // Outer-wall captions: labelOuterWallParam, then start speed ratio, start acceleration
            // with its unit, end deceleration with its unit, and end speed ratio.
            CommonSetting.SetControlFont(labelOuterWallParam, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelStartSpeedRatio0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelStartAcceleration0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitStartAcceleration0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelEndDeceleration0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitEndDeceleration0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelEndSpeedRatio0, ControlType.ItemTitle);
            // Combing captions. The mode chooser comboxCombingMode is passed ItemTitle, so it
            // takes the caption style, while maxCombDistance below takes ItemValue.
            CommonSetting.SetControlFont(labelCombing, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelCombingMode, ControlType.ItemTitle);
            CommonSetting.SetControlFont(comboxCombingMode, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelMaxCombDistance, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitMaxCombDistance, ControlType.ItemTitle);
            // Values for the small-feature, first-layer, outer-wall and combing captions above.
            // endSpeedRatio0 is styled before endDeceleration0, the reverse of their captions,
            // which changes nothing because each call stands alone.
            CommonSetting.SetControlFont(smallFeatureLength, ControlType.ItemValue);
            CommonSetting.SetControlFont(smallFeatureSpeedFactor, ControlType.ItemValue);
            CommonSetting.SetControlFont(smallFeatureSpeedFactor0, ControlType.ItemValue);
            CommonSetting.SetControlFont(lineWidthLayer0, ControlType.ItemValue);
            CommonSetting.SetControlFont(flowLayer0, ControlType.ItemValue);
            CommonSetting.SetControlFont(temperatureDiffLayer0, ControlType.ItemValue);
            CommonSetting.SetControlFont(startSpeedRatio0, ControlType.ItemValue);
            CommonSetting.SetControlFont(startAcceleration0, ControlType.ItemValue);
            CommonSetting.SetControlFont(endSpeedRatio0, ControlType.ItemValue);
            CommonSetting.SetControlFont(endDeceleration0, ControlType.ItemValue);
            CommonSetting.SetControlFont(maxCombDistance, ControlType.ItemValue);
            // XY offset captions come as two labels followed by their two units, and the hole
            // offset captions below follow the same labels-then-units order.
            CommonSetting.SetControlFont(labelOffsetXY0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelOffsetXY, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitOffsetXY0, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitOffsetXY, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelHoleOffsetXYMaxD, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelHoleOffsetXY, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitHoleOffsetXYMaxD, ControlType.ItemTitle);
            CommonSetting.SetControlFont(unitHoleOffsetXY, ControlType.ItemTitle);
            // zSeamAlignment, seamCornerPreference, enableIroning and ironOnlyHighestLayer are
            // passed ItemTitle, and the ironing line spacing and flow labels close the captions.
            CommonSetting.SetControlFont(zSeamAlignment, ControlType.ItemTitle);
            CommonSetting.SetControlFont(seamCornerPreference, ControlType.ItemTitle);
            CommonSetting.SetControlFont(enableIroning, ControlType.ItemTitle);
            CommonSetting.SetControlFont(ironOnlyHighestLayer, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelIroningLineSpacing, ControlType.ItemTitle);
            CommonSetting.SetControlFont(labelIroningFlow, ControlType.ItemTitle);
            // Last value block: XY offsets, the seam position fields zSeamX and zSeamY, hole
            // offsets, then the ironing values.
            CommonSetting.SetControlFont(offsetXY0, ControlType.ItemValue);
            CommonSetting.SetControlFont(offsetXY, ControlType.ItemValue);
            CommonSetting.SetControlFont(zSeamX, ControlType.ItemValue);
            CommonSetting.SetControlFont(zSeamY, ControlType.ItemValue);
            CommonSetting.SetControlFont(holeOffsetXYMaxD, ControlType.ItemValue);
            CommonSetting.SetControlFont(holeOffsetXY, ControlType.ItemValue);
            CommonSetting.SetControlFont(ironingLineSpacing, ControlType.ItemValue);
            // ironingFlow is the final call. The method has no error handling of its own, so an
            // exception thrown by SetControlFont for any control stops all the calls after it.
            CommonSetting.SetControlFont(ironingFlow, ControlType.ItemValue);
        }
    }
}
