/*
 * Localizes and fills the detailed print-settings window. LoadResource looks up the display text
 * for each tab page, group box, label, unit label, check box and button through
 * CommonSetting.GetResource, using a section name and a key, and writes it into that control's
 * Text. The OnLoad override first runs the base load. It then sets visibility and enabled state
 * from localPrinterData, appends the shared CommonData lists to every drop-down, and calls
 * ShowParameter(0) last. Both methods act on the controls of this partial class, and the
 * drop-downs must already hold their items when ShowParameter runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenteVo.Printer.Common;

namespace FenteVo.Printer.Controls
{
    public partial class DetailSetting : Controls.NewDesign.MessageWinBase
    {
        /// <summary>
        /// Text is assigned strictly top to bottom and grouped by the tab page each control sits
        /// on. Almost every key is the control's own name as a literal string under the
        /// "DetailSetting_Designer" section. Renaming a control therefore leaves its lookup key
        /// unchanged unless the string is edited too. The calls share no state, so order only
        /// matters on failure: if any lookup throws, every later control keeps its designer text.
        /// </summary>
        private void LoadResource()
        {
            // Each lookup ends in ToString, which turns whatever GetResource returns into a
            // string. A null result would raise NullReferenceException on that line and stop the
            // rest of the method. These first lines cover the template label and the dialog
            // buttons, which sit outside the tab pages.
            labelTemplate.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTemplate").ToString();
            recoverDefault.Text = CommonSetting.GetResource("DetailSetting_Designer", "recoverDefault").ToString();
            saveAsTemplate.Text = CommonSetting.GetResource("DetailSetting_Designer", "saveAsTemplate").ToString();
            saveTemplate.Text = CommonSetting.GetResource("DetailSetting_Designer", "saveTemplate").ToString();
            cancel.Text = CommonSetting.GetResource("DetailSetting_Designer", "cancel").ToString();

            tabPage1.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabPage1").ToString();
            // The group box named basic_param is looked up under the key "groupHeight", not its
            // own name. A resource entry called "basic_param" would never be read.
            basic_param.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupHeight").ToString();
            labelLayerThickness.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelLayerThickness").ToString();
            labelLayerThickness0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelLayerThickness0").ToString();
            labelLineWidth.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelLineWidth").ToString();
            labelWallThickness.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelWallThickness").ToString();
            // Only this line reads the "SimpleSetting_designer" section, spelled exactly as
            // written with a lower-case "designer". The wall-thickness unit text is shared with
            // that section, so changing the entry there changes it here too.
            unitWallThickness.Text = CommonSetting.GetResource("SimpleSetting_designer", "unitWallThickness").ToString();
            groupInfill.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupInfill").ToString();
            labelInfillPattern.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelInfillPattern").ToString();
            labelBottomLayers.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelBottomLayers").ToString();
            labelInfillOverlap.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelInfillOverlap").ToString();
            labelInfillDensity.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelInfillDensity").ToString();
            infillBeforeWalls.Text = CommonSetting.GetResource("DetailSetting_Designer", "infillBeforeWalls").ToString();
            labelTopLayers.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTopLayers").ToString();
            // Check boxes such as unionAll, keepOpen and extensiveStitching take their captions
            // here like labels do. Setting Text changes only the caption, never the checked state.
            groupModelRepair.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupModelRepair").ToString();
            unionAll.Text = CommonSetting.GetResource("DetailSetting_Designer", "unionAll").ToString();
            unionAllRemoveHoles.Text = CommonSetting.GetResource("DetailSetting_Designer", "unionAllRemoveHoles").ToString();
            keepOpen.Text = CommonSetting.GetResource("DetailSetting_Designer", "keepOpen").ToString();
            extensiveStitching.Text = CommonSetting.GetResource("DetailSetting_Designer", "extensiveStitching").ToString();
            removeEmptyLayers.Text = CommonSetting.GetResource("DetailSetting_Designer", "removeEmptyLayers").ToString();
            optimizeWallPrintOrder.Text = CommonSetting.GetResource("DetailSetting_Designer", "optimizeWallPrintOrder").ToString();
            labelMeshOverlap.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelMeshOverlap").ToString();
            labelSkinOverlap.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSkinOverlap").ToString();

            // Tab page 2 covers adhesion type, skirt/brim speed and flow labels, then the brim and
            // raft groups. brimSmartOrdering below is a check box, so only its caption is set.
            tabPage2.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabPage2").ToString();
            labelBrimLocation.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelBrimLocation").ToString();
            labelAdhesionType.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelAdhesionType").ToString();
            labelSkirtBrimSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSkirtBrimSpeed").ToString();
            labelNoAdhesionFlow.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelNoAdhesionFlow").ToString();
            groupBrim.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupBrim").ToString();
            labelBrimLineCount.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelBrimLineCount").ToString();
            labelBrimGap.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelBrimGap").ToString();
            brimSmartOrdering.Text = CommonSetting.GetResource("DetailSetting_Designer", "brimSmartOrdering").ToString();
            // The raft group labels margins, gap and layer counts for base, interface and surface.
            // The thickness, width, spacing and speed labels for each raft layer sit on the three
            // raft tabs that follow.
            groupRaft.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupRaft").ToString();
            labelRaftBaseMargin.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftBaseMargin").ToString();
            labelRaftInterfaceMargin.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftInterfaceMargin").ToString();
            labelRaftSurfaceMargin.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftSurfaceMargin").ToString();
            labelRaftGap.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftGap").ToString();
            labelRaftBaseLayers.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftBaseLayers").ToString();
            labelRaftInterfaceLayers.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftInterfaceLayers").ToString();
            labelRaftSurfaceLayers.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftSurfaceLayers").ToString();
            labelLayer0OverlapZ.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelLayer0OverlapZ").ToString();

            // The base, middle and top raft tabs share one pattern of thickness, line width, line
            // spacing and speed labels. Keys and control names differ only in Base, Middle or
            // Surface.
            tabBase.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabBase").ToString();
            labelRaftBaseThickness.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftBaseThickness").ToString();
            labelRaftBaseLineWidth.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftBaseLineWidth").ToString();
            labelRaftBaseLineSpacing.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftBaseLineSpacing").ToString();
            labelRaftBaseSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftBaseSpeed").ToString();

            tabMiddle.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabMiddle").ToString();
            labelRaftMiddleThickness.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftMiddleThickness").ToString();
            labelRaftMiddleLineWidth.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftMiddleLineWidth").ToString();
            labelRaftMiddleLineSpacing.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftMiddleLineSpacing").ToString();
            labelRaftMiddleSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftMiddleSpeed").ToString();

            // The top raft tab is labelled with key "tabTop", but its controls use the "Surface"
            // naming. The top tab also adds chunk size and chunk gap labels, which the base and
            // middle tabs do not have.
            tabTop.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabTop").ToString();
            labelRaftSurfaceThickness.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftSurfaceThickness").ToString();
            labelRaftSurfaceLineWidth.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftSurfaceLineWidth").ToString();
            labelRaftSurfaceLineSpacing.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftSurfaceLineSpacing").ToString();
            labelRaftSurfaceSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftSurfaceSpeed").ToString();
            labelRaftChunkSize.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftChunkSize").ToString();
            labelRaftChunkGap.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRaftChunkGap").ToString();

            // timeLapse is a check box captioned by its own key. The hop height and X/Y position
            // labels beside it are set separately.
            groupTimeLapse.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupTimeLapse").ToString();
            timeLapse.Text = CommonSetting.GetResource("DetailSetting_Designer", "timeLapse").ToString();
            labelTimeLapseHopZ.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTimeLapseHopZ").ToString();
            labelTimeLapseX.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTimeLapseX").ToString();
            labelTimeLapseY.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTimeLapseY").ToString();

            // Tab page 3 holds the speed group and the cooling group.
            tabPage3.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabPage3").ToString();
            groupSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupSpeed").ToString();
            labelPrintSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelPrintSpeed").ToString();
            labelInfillSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelInfillSpeed").ToString();
            labelSupportSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportSpeed").ToString();
            labelOuterShellSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelOuterShellSpeed").ToString();
            labelTravelSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTravelSpeed").ToString();
            labelBottomLayerSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelBottomLayerSpeed").ToString();
            labelTopBottomSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTopBottomSpeed").ToString();
            labelInnerShellSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelInnerShellSpeed").ToString();

            // coolBoxFanEnabled gets its caption here whatever the printer type. OnLoad decides
            // afterwards whether it is shown at all.
            groupCooling.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupCooling").ToString();
            coolFanEnabled.Text = CommonSetting.GetResource("DetailSetting_Designer", "coolFanEnabled").ToString();
            coolBoxFanEnabled.Text = CommonSetting.GetResource("DetailSetting_Designer", "coolBoxFanEnabled").ToString();
            coolLiftHead.Text = CommonSetting.GetResource("DetailSetting_Designer", "coolLiftHead").ToString();
            // Unit labels such as unitCoolMinLayerTime and unitCoolFanFullLayer have their own
            // keys, separate from the labels they sit beside.
            labelCoolMinLayerTime.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelCoolMinLayerTime").ToString();
            unitCoolMinLayerTime.Text = CommonSetting.GetResource("DetailSetting_Designer", "unitCoolMinLayerTime").ToString();
            labelInitialFanSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelInitialFanSpeed").ToString();
            labelCoolFanFullLayer.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelCoolFanFullLayer").ToString();
            unitCoolFanFullLayer.Text = CommonSetting.GetResource("DetailSetting_Designer", "unitCoolFanFullLayer").ToString();
            labelCoolMinSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelCoolMinSpeed").ToString();
            labelCoolFanSpeedMin.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelCoolFanSpeedMin").ToString();
            labelCoolFanSpeedMax.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelCoolFanSpeedMax").ToString();

            // Tab page 4 holds the general support group, then the support bottom and support roof
            // groups.
            tabPage4.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabPage4").ToString();
            groupSupport.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupSupport").ToString();
            useSupportTower.Text = CommonSetting.GetResource("DetailSetting_Designer", "useSupportTower").ToString();
            labelSupportType.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportType").ToString();
            labelSupportPattern.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportPattern").ToString();
            labelSupportAngle.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportAngle").ToString();
            // The key "labelSupporInfillRate" matches the control name letter for letter. The
            // control, the key string and the resource entry must stay spelled alike.
            labelSupporInfillRate.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupporInfillRate").ToString();
            labelSupportLineWidth.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportLineWidth").ToString();
            labelSupportTopDistanceZ.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportTopDistanceZ").ToString();
            labelSupportBottomDistanceZ.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportBottomDistanceZ").ToString();
            labelSupportXYDistance.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportXYDistance").ToString();
            labelSupportWallLineCount.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportWallLineCount").ToString();
            unitSupportWallLineCount.Text = CommonSetting.GetResource("DetailSetting_Designer", "unitSupportWallLineCount").ToString();
            labelTowerDiameter.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTowerDiameter").ToString();
            labelTowerRoofAngle.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTowerRoofAngle").ToString();
            labelTowerMaxDiameter.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTowerMaxDiameter").ToString();

            // The support bottom and roof groups each pair a height label with its own unit label,
            // then speed and line-distance labels.
            groupSupportBottom.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupSupportBottom").ToString();
            labelSupportBottomHeight.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportBottomHeight").ToString();
            unitSupportBottomHeight.Text = CommonSetting.GetResource("DetailSetting_Designer", "unitSupportBottomHeight").ToString();
            labelSupportBottomSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportBottomSpeed").ToString();
            labelSupportBottomLineDistance.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportBottomLineDistance").ToString();

            groupSupportRoof.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupSupportRoof").ToString();
            // groupSupportRoofBox reuses the "groupSupportRoof" key, so both roof group boxes
            // always show the same text.
            groupSupportRoofBox.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupSupportRoof").ToString();
            labelSupportRoofHeight.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportRoofHeight").ToString();
            unitSupportRoofHeight.Text = CommonSetting.GetResource("DetailSetting_Designer", "unitSupportRoofHeight").ToString();
            labelSupportRoofSpeed.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportRoofSpeed").ToString();
            labelSupportRoofLineDistance.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSupportRoofLineDistance").ToString();
            labelMinSupportArea.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelMinSupportArea").ToString();

            // Tab page 5 starts with the bed temperature label and the two bed-related check
            // boxes.
            tabPage5.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabPage5").ToString();
            labelBedTemperature.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelBedTemperature").ToString();
            // EsMode and WaitBedHeatup assign the GetResource result directly without ToString.
            // That compiles only because the returned value can be assigned to a string property.
            // The key "esMode" also starts lower-case while the control is EsMode, so the key must
            // stay spelled as written.
            EsMode.Text = CommonSetting.GetResource("DetailSetting_Designer", "esMode");
            WaitBedHeatup.Text = CommonSetting.GetResource("DetailSetting_Designer", "WaitBedHeatup");
            // Tab pages 8 and 9 hold per-extruder settings, with suffix 1 or 2 on every control
            // and key. The two blocks mirror each other key for key, so a setting added to one
            // needs its twin in the other.
            tabPage8.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabPage8").ToString();
            labelFilament1.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelFilament1").ToString();
            groupNozzle1.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupNozzle1").ToString();
            labelNozzleSize1.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelNozzleSize1").ToString();
            labelNozzleTemperature1.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelNozzleTemperature1").ToString();
            groupRetraction1.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupRetraction1").ToString();
            labelRetractionSpeed1.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionSpeed1").ToString();
            labelRetractionAmount1.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionAmount1").ToString();
            labelRetractionHop1.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionHop1").ToString();
            labelRetractionMinTravel1.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionMinTravel1").ToString();
            labelRetractionMinExtrusion1.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionMinExtrusion1").ToString();
            labelRetractionExtraPrimeAmount1.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionExtraPrimeAmount1").ToString();

            // These are the same keys as the first extruder block, ending in 2. Whether filament2
            // can be used is decided later in OnLoad, not here.
            tabPage9.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabPage9").ToString();
            labelFilament2.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelFilament2").ToString();
            groupNozzle2.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupNozzle2").ToString();
            labelNozzleSize2.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelNozzleSize2").ToString();
            labelNozzleTemperature2.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelNozzleTemperature2").ToString();
            groupRetraction2.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupRetraction2").ToString();
            labelRetractionSpeed2.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionSpeed2").ToString();
            labelRetractionAmount2.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionAmount2").ToString();
            labelRetractionHop2.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionHop2").ToString();
            labelRetractionMinTravel2.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionMinTravel2").ToString();
            labelRetractionMinExtrusion2.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionMinExtrusion2").ToString();
            labelRetractionExtraPrimeAmount2.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelRetractionExtraPrimeAmount2").ToString();

            // Tab page 6 holds small-feature, first-layer, outer-wall and combing labels.
            tabPage6.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabPage6").ToString();
            groupSmallFeature.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupSmallFeature").ToString();
            labelSmallFeatureLength.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSmallFeatureLength").ToString();
            labelSmallFeatureSpeedFactor.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSmallFeatureSpeedFactor").ToString();
            // The labels ending in 0, such as labelSmallFeatureSpeedFactor0 here and the
            // speed-ratio ones below, have their own keys, distinct from their unsuffixed
            // counterparts.
            labelSmallFeatureSpeedFactor0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSmallFeatureSpeedFactor0").ToString();

            groupLayer0.Text = CommonSetting.GetResource("DetailSetting_Designer", "groupLayer0").ToString();
            labelLineWidthLayer0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelLineWidthLayer0").ToString();
            labelFlowLayer0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelFlowLayer0").ToString();
            labelTemperatureDiffLayer0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelTemperatureDiffLayer0").ToString();
            labelOuterWallParam.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelOuterWallParam").ToString();
            labelStartSpeedRatio0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelStartSpeedRatio0").ToString();
            labelEndDeceleration0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelEndDeceleration0").ToString();
            labelStartAcceleration0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelStartAcceleration0").ToString();
            labelEndSpeedRatio0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelEndSpeedRatio0").ToString();
            // labelCombing heads the combing controls, and labelCombingMode captions the
            // comboxCombingMode drop-down that OnLoad fills.
            labelCombing.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelCombing").ToString();
            labelCombingMode.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelCombingMode").ToString();
            labelMaxCombDistance.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelMaxCombDistance").ToString();

            // Tab page 7 holds size compensation, Z seam and ironing labels. labelOffsetXY0 is
            // keyed separately from labelOffsetXY.
            tabPage7.Text = CommonSetting.GetResource("DetailSetting_Designer", "tabPage7").ToString();
            labelOffsetXY0.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelOffsetXY0").ToString();
            labelSizeCompensation.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSizeCompensation").ToString();
            labelOffsetXY.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelOffsetXY").ToString();
            labelHoleOffsetXY.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelHoleOffsetXY").ToString();
            labelHoleOffsetXYMaxD.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelHoleOffsetXYMaxD").ToString();
            labelZSeam.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelZSeam").ToString();
            labelZSeamAlignment.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelZSeamAlignment").ToString();
            labelZSeamX.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelZSeamX").ToString();
            labelZSeamY.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelZSeamY").ToString();
            labelSeamCorner.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelSeamCorner").ToString();
            labelIroning.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelIroning").ToString();
            // enableIroning and ironOnlyHighestLayer are check boxes captioned here. The ironing
            // spacing and flow labels follow.
            enableIroning.Text = CommonSetting.GetResource("DetailSetting_Designer", "enableIroning").ToString();
            labelIroningLineSpacing.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelIroningLineSpacing").ToString();
            ironOnlyHighestLayer.Text = CommonSetting.GetResource("DetailSetting_Designer", "ironOnlyHighestLayer").ToString();
            labelIroningFlow.Text = CommonSetting.GetResource("DetailSetting_Designer", "labelIroningFlow").ToString();
        }

        /// <summary>
        /// Reads localPrinterData and the CommonData lists when the load happens, not at
        /// construction. Values changed after this point do not reach the combos or the visibility
        /// set below.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so whatever it does, including any Load handlers it
            // raises, happens before the combos are filled and ShowParameter runs.
            base.OnLoad(e);
            // The check box is shown only when PrinterType is exactly 1. Any other value, 0
            // included, hides it. Only visibility changes, so its caption and checked state are
            // left as they are.
            coolBoxFanEnabled.Visible = localPrinterData.PrinterType == 1;

            // Each AddRange appends an array built by ToArray from the shared list at this moment.
            // Entries added to the CommonData lists later do not appear, and any items already in
            // a combo stay ahead of the appended ones. Running this body again would append each
            // list a second time, duplicating every choice.
            template.Items.AddRange(CommonData.templateList.ToArray());
            adhesionType.Items.AddRange(CommonData.adhesionList.ToArray());
            brimLocation.Items.AddRange(CommonData.brimLocationList.ToArray());
            supportType.Items.AddRange(CommonData.supportList.ToArray());
            supportPattern.Items.AddRange(CommonData.supportPatternList.ToArray());
            infillPattern.Items.AddRange(CommonData.infillList.ToArray());
            comboxCombingMode.Items.AddRange(CommonData.combingModeList.ToArray());
            zSeamAlignment.Items.AddRange(CommonData.zSeamAlignmentList.ToArray());
            seamCornerPreference.Items.AddRange(CommonData.seamCornerList.ToArray());
            // The two filament combos get separate arrays copied from the same filamentList, so
            // they offer the same choices in the same order.
            filament1.Items.AddRange(CommonData.filamentList.ToArray());
            filament2.Items.AddRange(CommonData.filamentList.ToArray());

            // filament2 is enabled only for more than one extruder. With ExtruderCount 1, 1 > 1 is
            // false and the combo is disabled; with 2 it is enabled. It is filled above either
            // way, so its items exist even while disabled.
            filament2.Enabled = localPrinterData.ExtruderCount > 1;
            // Called last, so every combo already holds its items and filament2's enabled state is
            // set when ShowParameter runs. The argument 0 is passed as a literal.
            ShowParameter(0);
        }


    }
}
