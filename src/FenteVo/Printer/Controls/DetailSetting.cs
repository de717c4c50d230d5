/*
 * Defines a dialog, built on MessageWinBase, that holds the controls for detailed print settings.
 * The settings cover layers, shells, infill, speed, cooling, support, adhesion and raft,
 * time-lapse, seams and per-extruder nozzle and retraction values, spread over tab pages and
 * rounded group panels. The constructor takes a printer record, a template and two filament
 * records, and keeps the result of Clone() on each instead of the passed references. It also
 * stores a callback typed to receive a template and two filaments. It then builds the controls
 * with InitializeComponent, and only after that sets the window title from a resource lookup,
 * loads resources and applies font styling, in that order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenteVo.Printer.Common;
using FenteVo.Printer.AwSqlData;
using FenteVo.GUI;

namespace FenteVo.Printer.Controls
{
    public partial class DetailSetting : Controls.NewDesign.MessageWinBase 
    {
        /// <summary>
        /// Working record for the first filament, assigned from filamentData1.Clone() in the
        /// constructor; the controls suffixed 1, such as filament1, nozzleTemperature1 and
        /// retractionAmount1, form the matching first set of fields.
        /// </summary>
        private AwFilamentData localFilamentData1;
        /// <summary>
        /// Counterpart of localFilamentData1 for the second filament, paired with the controls
        /// suffixed 2 such as filament2, nozzleSize2 and retractionSpeed2.
        /// </summary>
        private AwFilamentData localFilamentData2;
        /// <summary>
        /// Working record of the printer, taken from printerData.Clone(); its type is the only one
        /// of the four records that does not appear among SettingCallback's parameters.
        /// </summary>
        private BrasaDexData localPrinterData;
        /// <summary>
        /// Working record of the template, taken from templateData.Clone(); its type is the first
        /// parameter of SettingCallback.
        /// </summary>
        private AwTemplateData localTemplateData;
        /// <summary>
        /// Caller-supplied callback taking a template followed by two filaments, the same order as
        /// the constructor's templateData, filamentData1 and filamentData2 parameters. The
        /// constructor only stores it and never invokes it.
        /// </summary>
        private Action<AwTemplateData, AwFilamentData, AwFilamentData> SettingCallback;
        /// <summary>
        /// Component container of the WinForms designer pattern, kept next to the control fields it
        /// is declared with.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Header label and close button; C# is case-sensitive, so the Title member assigned in the
        /// constructor is a different member from this title label.
        /// </summary>
        private Label title;
        private ButtonEX close;
        private TabPage tabPage5;
        private TabPage tabPage3;
        /// <summary>
        /// Cooling controls. Many settings in this form use a trio of fields: a caption Label
        /// prefixed label, a TextBoxControl holding the value and a unit Label prefixed unit, as
        /// coolFanSpeedMax shows, while on/off options such as coolFanEnabled are a single
        /// CheckBox.
        /// </summary>
        private CheckBox coolFanEnabled;
        private CheckBox coolLiftHead;
        private Label labelCoolFanSpeedMax;
        private TextBoxControl coolFanSpeedMax;
        private Label unitCoolFanSpeedMax;
        private Label labelCoolFanFullLayer;
        private TextBoxControl coolFanFullLayer;
        private Label unitCoolFanFullLayer;
        private Label labelCoolFanSpeedMin;
        private TextBoxControl coolFanSpeedMin;
        private Label unitCoolFanSpeedMin;
        private Label labelInitialFanSpeed;
        private TextBoxControl initialFanSpeed;
        private TextBoxControl coolMinLayerTime;
        private Label labelCoolMinLayerTime;
        private Label unitCoolMinLayerTime;
        /// <summary>
        /// Per-feature speed fields for inner and outer shell, top and bottom, support, bottom
        /// layer, infill, print and travel, each following the caption, value and unit trio.
        /// </summary>
        private Label labelInnerShellSpeed;
        private TextBoxControl innerShellSpeed;
        private Label unitInnerShellSpeed;
        private Label labelOuterShellSpeed;
        private TextBoxControl outerShellSpeed;
        private Label unitOuterShellSpeed;
        private Label labelTopBottomSpeed;
        private TextBoxControl topBottomSpeed;
        private Label unitTopBottomSpeed;
        private Label labelSupportSpeed;
        private TextBoxControl supportSpeed;
        private Label unitSupportSpeed;
        private Label labelBottomLayerSpeed;
        private TextBoxControl bottomLayerSpeed;
        private Label unitBottomLayerSpeed;
        private Label labelInfillSpeed;
        private TextBoxControl infillSpeed;
        private Label unitInfillSpeed;
        private TextBoxControl travelSpeed;
        private Label labelPrintSpeed;
        private TextBoxControl printSpeed;
        private Label labelTravelSpeed;
        private Label unitPrintSpeed;
        private Label unitTravelSpeed;
        private TabPage tabPage4;
        /// <summary>
        /// Support settings: pattern and type are ComboBox choices, while angle, XY distance,
        /// infill rate and bottom Z distance are typed values. supporInfillRate keeps that spelling
        /// in its caption and unit names as well, so renaming it means changing all three fields.
        /// </summary>
        private ComboBox supportPattern;
        private Label labelSupportPattern;
        private Label unitSupportBottomDistanceZ;
        private TextBoxControl supportBottomDistanceZ;
        private Label labelSupportBottomDistanceZ;
        private Label unitSupporInfillRate;
        private TextBoxControl supporInfillRate;
        private Label labelSupporInfillRate;
        private Label unitSupportXYDistance;
        private TextBoxControl supportXYDistance;
        private Label labelSupportXYDistance;
        private ComboBox supportType;
        private Label unitSupportAngle;
        private Label labelSupportType;
        private TextBoxControl supportAngle;
        private Label labelSupportAngle;
        private TabPage tabPage1;
        /// <summary>
        /// tabTemplate and tabExtruder are the two tab controls declared here besides tabRaft;
        /// extruder-specific fields carry a 1 or 2 suffix.
        /// </summary>
        private TabControl tabTemplate;
        private TabPage tabPage2;
        private TabControl tabExtruder;
        private TabPage tabPage8;
        /// <summary>
        /// First-extruder block: filament choice, nozzle size and temperature, and retraction
        /// amount, speed, minimum extrusion, minimum travel and hop, mirrored later by a block
        /// suffixed 2.
        /// </summary>
        private ComboBox filament1;
        private Label labelRetractionHop1;
        private TextBoxControl retractionHop1;
        private Label unitRetractionHop1;
        private Label labelRetractionMinTravel1;
        private TextBoxControl retractionMinTravel1;
        private Label unitRetractionMinTravel1;
        private Label labelRetractionMinExtrusion1;
        private TextBoxControl retractionMinExtrusion1;
        private Label unitRetractionMinExtrusion1;
        private Label labelRetractionSpeed1;
        private TextBoxControl retractionSpeed1;
        private Label unitRetractionSpeed1;
        private Label labelRetractionAmount1;
        private TextBoxControl retractionAmount1;
        private Label unitRetractionAmount1;
        private Label labelFilament1;
        private Label unitNozzleSize1;
        private Label labelNozzleSize1;
        private TextBoxControl nozzleSize1;
        private Label labelNozzleTemperature1;
        private TextBoxControl nozzleTemperature1;
        private Label unitNozzleTemperature1;
        private TabPage tabPage6;
        private TabPage tabPage9;
        /// <summary>
        /// Model-repair options are plain check boxes; infillPattern, brimLocation and adhesionType
        /// are ComboBox selections rather than typed numbers.
        /// </summary>
        private CheckBox extensiveStitching;
        private CheckBox removeEmptyLayers;
        private CheckBox unionAllRemoveHoles;
        private CheckBox unionAll;
        private ComboBox infillPattern;
        private ComboBox brimLocation;
        private Label labelBrimLocation;
        private Label labelBrimLineCount;
        private TextBoxControl brimLineCount;
        /// <summary>
        /// Adhesion settings: adhesionType is the selection, and the raft layer counts, margins,
        /// gap, chunk size and chunk gap, plus brim line count and gap, are its numeric parameters.
        /// </summary>
        private ComboBox adhesionType;
        private Label labelRaftBaseLayers;
        private TextBoxControl raftBaseLayers;
        private Label labelRaftInterfaceLayers;
        private TextBoxControl raftInterfaceLayers;
        private Label labelRaftSurfaceLayers;
        private TextBoxControl raftSurfaceLayers;
        private Label unitLayer0OverlapZ;
        private Label labelRaftBaseMargin;
        private TextBoxControl raftBaseMargin;
        private Label unitRaftBaseMargin;
        private Label labelRaftInterfaceMargin;
        private TextBoxControl raftInterfaceMargin;
        private Label unitRaftInterfaceMargin;
        private Label labelRaftSurfaceMargin;
        private TextBoxControl raftSurfaceMargin;
        private Label unitRaftSurfaceMargin;
        private Label labelRaftGap;
        private TextBoxControl raftGap;
        private Label unitRaftGap;
        private Label labelAdhesionType;
        private Label labelBrimGap;
        private TextBoxControl brimGap;
        private Label unitBrimGap;
        private Label labelLayer0OverlapZ;
        private TextBoxControl layer0OverlapZ;
        private Label labelRaftChunkSize;
        private TextBoxControl raftChunkSize;
        private Label unitRaftChunkSize;
        private Label labelRaftChunkGap;
        private TextBoxControl raftChunkGap;
        private Label unitRaftChunkGap;
        /// <summary>
        /// tabRaft holds three pages, tabBase, tabMiddle and tabTop; the raftBase, raftMiddle and
        /// raftSurface field sets each carry speed, line spacing, line width and thickness.
        /// </summary>
        private TabControl tabRaft;
        private TabPage tabBase;
        private Label labelRaftBaseSpeed;
        private TextBoxControl raftBaseSpeed;
        private Label unitRaftBaseSpeed;
        private Label labelRaftBaseLineSpacing;
        private TextBoxControl raftBaseLineSpacing;
        private Label unitRaftBaseLineSpacing;
        private Label labelRaftBaseLineWidth;
        private TextBoxControl raftBaseLineWidth;
        private Label unitRaftBaseLineWidth;
        private Label labelRaftBaseThickness;
        private TextBoxControl raftBaseThickness;
        private Label unitRaftBaseThickness;
        private TabPage tabMiddle;
        private TabPage tabTop;
        private Label labelCoolMinSpeed;
        private TextBoxControl coolMinSpeed;
        private Label unitCoolMinSpeed;
        private Label unitInitialFanSpeed;
        /// <summary>
        /// Time-lapse fields: the timeLapse check box plus hop height and X and Y values, declared
        /// next to the separate keepOpen check box and the template selector.
        /// </summary>
        private CheckBox keepOpen;
        private CheckBox timeLapse;
        private TextBoxControl timeLapseHopZ;
        private Label unitTimeLapseHopZ;
        private Label labelTimeLapseHopZ;
        private ComboBox template;
        private Label labelTemplate;
        private Label labelTimeLapseX;
        private TextBoxControl timeLapseX;
        private Label labelTimeLapseY;
        private TextBoxControl timeLapseY;
        private CheckBox infillBeforeWalls;
        private Label labelRaftMiddleSpeed;
        private TextBoxControl raftMiddleSpeed;
        private Label unitRaftMiddleSpeed;
        private Label labelRaftMiddleLineSpacing;
        private TextBoxControl raftMiddleLineSpacing;
        private Label unitRaftMiddleLineSpacing;
        private Label labelRaftMiddleLineWidth;
        private TextBoxControl raftMiddleLineWidth;
        private Label unitRaftMiddleLineWidth;
        private Label labelRaftMiddleThickness;
        private TextBoxControl raftMiddleThickness;
        private Label unitRaftMiddleThickness;
        private Label labelRaftSurfaceSpeed;
        private TextBoxControl raftSurfaceSpeed;
        private Label unitRaftSurfaceSpeed;
        private Label labelRaftSurfaceLineSpacing;
        private TextBoxControl raftSurfaceLineSpacing;
        private Label unitRaftSurfaceLineSpacing;
        private Label labelRaftSurfaceLineWidth;
        private TextBoxControl raftSurfaceLineWidth;
        private Label unitRaftSurfaceLineWidth;
        private Label labelRaftSurfaceThickness;
        private TextBoxControl raftSurfaceThickness;
        private Label unitRaftSurfaceThickness;
        /// <summary>
        /// Extra prime amount for the first extruder's retraction, mirrored by
        /// retractionExtraPrimeAmount2 in the second block.
        /// </summary>
        private Label labelRetractionExtraPrimeAmount1;
        private TextBoxControl retractionExtraPrimeAmount1;
        private Label unitRetractionExtraPrimeAmount1;
        /// <summary>
        /// Bed temperature value, followed by two check boxes, EsMode and WaitBedHeatup.
        /// </summary>
        private Label labelBedTemperature;
        private TextBoxControl bedTemperature;
        private Label unitBedTemperature;
        private CheckBox EsMode;
        private CheckBox WaitBedHeatup;
        /// <summary>
        /// Small-feature settings: a length threshold and two speed factors, one of them suffixed
        /// 0.
        /// </summary>
        private Label unitSmallFeatureLength;
        private TextBoxControl smallFeatureLength;
        private Label labelSmallFeatureLength;
        private Label unitSmallFeatureSpeedFactor0;
        private TextBoxControl smallFeatureSpeedFactor0;
        private Label labelSmallFeatureSpeedFactor0;
        private Label unitSmallFeatureSpeedFactor;
        private TextBoxControl smallFeatureSpeedFactor;
        private Label labelSmallFeatureSpeedFactor;
        /// <summary>
        /// Support roof and support bottom fields; each side gets height, speed and line distance
        /// values, with the top and bottom Z distances and support wall line count declared
        /// alongside.
        /// </summary>
        private TextBoxControl supportRoofHeight;
        private TextBoxControl supportRoofSpeed;
        private Label labelSupportRoofHeight;
        private Label labelSupportRoofSpeed;
        private Label unitSupportRoofHeight;
        private TextBoxControl supportBottomHeight;
        private TextBoxControl supportBottomSpeed;
        private Label labelSupportBottomHeight;
        private Label labelSupportBottomSpeed;
        private Label unitSupportBottomHeight;
        private Label label1;
        private Label unitSupportRoofSpeed;
        private Label unitSupportBottomSpeed;
        private Label unitSupportTopDistanceZ;
        private TextBoxControl supportTopDistanceZ;
        private Label labelSupportTopDistanceZ;
        private Label unitSupportRoofLineDistance;
        private TextBoxControl supportRoofLineDistance;
        private Label labelSupportRoofLineDistance;
        private Label unitSupportBottomLineDistance;
        private TextBoxControl supportBottomLineDistance;
        private Label labelSupportBottomLineDistance;
        private Label unitSupportWallLineCount;
        private TextBoxControl supportWallLineCount;
        private Label labelSupportWallLineCount;
        private Label labelSkinOverlap;
        private Label unitSkinOverlap;
        private Label labelSkirtBrimSpeed;
        private TextBoxControl skirtBrimSpeed;
        private Label unitSkirtBrimSpeed;
        private CheckBox brimSmartOrdering;
        private CheckBox optimizeWallPrintOrder;
        /// <summary>
        /// First-layer values for flow, temperature difference and line width, each with caption
        /// and unit labels.
        /// </summary>
        private TextBoxControl flowLayer0;
        private Label labelFlowLayer0;
        private Label unitFlowLayer0;
        private Label unitTemperatureDiffLayer0;
        private TextBoxControl temperatureDiffLayer0;
        private Label labelTemperatureDiffLayer0;
        /// <summary>
        /// Tower diameter, roof angle and maximum diameter; useSupportTower, declared further down,
        /// is the check box for the tower option.
        /// </summary>
        private Label unitTowerDiameter;
        private TextBoxControl towerDiameter;
        private Label labelTowerDiameter;
        private Label unitTowerRoofAngle;
        private TextBoxControl towerRoofAngle;
        private Label labelTowerRoofAngle;
        private Label labelTowerMaxDiameter;
        private TextBoxControl towerMaxDiameter;
        private Label unitTowerMaxDiameter;
        private Label unitSupportLineWidth;
        private TextBoxControl supportLineWidth;
        private Label labelSupportLineWidth;
        private TextBoxControl lineWidthLayer0;
        private Label labelLineWidthLayer0;
        private Label unitLineWidthLayer0;
        private CheckBox coolBoxFanEnabled;
        private ButtonEX cancel;
        /// <summary>
        /// Rounded panels group related fields, each paired with a Label header, for example
        /// groupInfillbox with groupInfill and groupRaftBox with groupRaft.
        /// </summary>
        private RoundPanel groupHeight;
        private Label basic_param;
        private Label labelLayerThickness;
        private TextBoxControl layerThickness;
        private Label unitLayerThickness;
        private Label labelLayerThickness0;
        private TextBoxControl layerThickness0;
        private Label unitLayerThickness0;
        private Label labelLineWidth;
        private TextBoxControl lineWidth;
        private Label unitLineWidth;
        private Label labelWallThickness;
        private TextBoxControl wallThickness;
        private Label unitWallThickness;
        private RoundPanel groupInfillbox;
        private Label labelInfillOverlap;
        private TextBoxControl infillOverlap;
        private Label groupInfill;
        private Label unitInfillOverlap;
        private Label labelBottomLayers;
        private TextBoxControl bottomLayers;
        private Label unitInfillDensity;
        private Label labelInfillDensity;
        private TextBoxControl infillDensity;
        private Label labelTopLayers;
        private TextBoxControl topLayers;
        private Label labelInfillPattern;
        private RoundPanel roundPanel1;
        private Label groupModelRepair;
        private TextBoxControl meshOverlap;
        private Label labelMeshOverlap;
        private Label unitMeshOverlap;
        private TextBoxControl skinOverlap;
        /// <summary>
        /// Three buttons for template handling: recoverDefault, saveAsTemplate and saveTemplate.
        /// </summary>
        private ButtonEX recoverDefault;
        private ButtonEX saveAsTemplate;
        private ButtonEX saveTemplate;
        private RoundPanel groupRaftBox;
        private Label groupRaft;
        private RoundPanel groupBrimBox;
        private Label groupBrim;
        private RoundPanel groupCoolingBox;
        private Label groupCooling;
        private RoundPanel groupSpeedBox;
        private Label groupSpeed;
        private RoundPanel groupSupportRoofBox;
        private Label groupSupportRoof;
        private RoundPanel groupSupportBottomBox;
        private Label groupSupportBottom;
        private RoundPanel groupSupportBox;
        private Label groupSupport;
        private RoundPanel groupRetraction1Box;
        private Label groupRetraction1;
        private RoundPanel groupNozzle1Box;
        private Label groupNozzle1;
        /// <summary>
        /// Second-extruder block: retraction values grouped under roundPanel2 with header
        /// groupRetraction2, then nozzle size, nozzle temperature and filament2 grouped under
        /// roundPanel3 with header groupNozzle2.
        /// </summary>
        private RoundPanel roundPanel2;
        private Label labelRetractionExtraPrimeAmount2;
        private Label groupRetraction2;
        private TextBoxControl retractionExtraPrimeAmount2;
        private Label labelRetractionSpeed2;
        private Label unitRetractionExtraPrimeAmount2;
        private Label unitRetractionAmount2;
        private Label labelRetractionHop2;
        private TextBoxControl retractionAmount2;
        private TextBoxControl retractionHop2;
        private Label labelRetractionAmount2;
        private Label unitRetractionHop2;
        private Label unitRetractionSpeed2;
        private Label labelRetractionMinTravel2;
        private TextBoxControl retractionSpeed2;
        private TextBoxControl retractionMinTravel2;
        private Label unitRetractionMinExtrusion2;
        private Label unitRetractionMinTravel2;
        private TextBoxControl retractionMinExtrusion2;
        private Label labelRetractionMinExtrusion2;
        private RoundPanel roundPanel3;
        private Label groupNozzle2;
        private Label unitNozzleSize2;
        private Label labelNozzleSize2;
        private Label unitNozzleTemperature2;
        private TextBoxControl nozzleTemperature2;
        private TextBoxControl nozzleSize2;
        private Label labelNozzleTemperature2;
        private ComboBox filament2;
        private Label labelFilament2;
        private RoundPanel groupLayer0Box;
        private Label groupLayer0;
        private RoundPanel groupTimeLapseBox;
        private Label groupTimeLapse;
        private RoundPanel groupSmallFeatureBox;
        private Label groupSmallFeature;
        /// <summary>
        /// Outer wall parameters suffixed 0: start speed ratio, start acceleration, end
        /// deceleration and end speed ratio; endSpeedRatio0 is declared without a unit label.
        /// </summary>
        private RoundPanel groupOuterWall;
        private Label labelOuterWallParam;
        private Label labelStartSpeedRatio0;
        private TextBoxControl startSpeedRatio0;
        private Label unitStartSpeedRatio0;
        private Label labelStartAcceleration0;
        private TextBoxControl startAcceleration0;
        private Label unitStartAcceleration0;
        private Label labelEndDeceleration0;
        private TextBoxControl endDeceleration0;
        private Label unitEndDeceleration0;
        private Label labelEndSpeedRatio0;
        private TextBoxControl endSpeedRatio0;
        /// <summary>
        /// Combing group: a mode chosen from comboxCombingMode plus a maximum comb distance value.
        /// </summary>
        private RoundPanel groupCombing;
        private TextBoxControl maxCombDistance;
        private Label unitMaxCombDistance;
        private Label labelMaxCombDistance;
        private Label labelCombing;
        private ComboBox comboxCombingMode;
        private Label labelCombingMode;
        private TabPage tabPage7;
        /// <summary>
        /// Ironing group: enableIroning and ironOnlyHighestLayer check boxes with line spacing and
        /// flow values.
        /// </summary>
        private RoundPanel groupIroning;
        private TextBoxControl ironingLineSpacing;
        private Label labelIroning;
        private CheckBox enableIroning;
        private Label labelIroningLineSpacing;
        private TextBoxControl ironingFlow;
        private CheckBox ironOnlyHighestLayer;
        private Label labelIroningFlow;
        private Label label5;
        /// <summary>
        /// Size compensation group: XY offset, first-layer XY offset, hole XY offset and a maximum
        /// hole diameter for that offset.
        /// </summary>
        private RoundPanel groupCompensation;
        private Label labelSizeCompensation;
        /// <summary>
        /// Z seam group: alignment chosen from zSeamAlignment, X and Y position values and a corner
        /// preference selection.
        /// </summary>
        private RoundPanel groupZSeam;
        private Label labelZSeam;
        private Label labelOffsetXY;
        private TextBoxControl offsetXY;
        private Label unitOffsetXY;
        private Label labelOffsetXY0;
        private TextBoxControl offsetXY0;
        private Label unitOffsetXY0;
        private Label labelHoleOffsetXY;
        private TextBoxControl holeOffsetXY;
        private Label unitHoleOffsetXY;
        private Label labelHoleOffsetXYMaxD;
        private TextBoxControl holeOffsetXYMaxD;
        private Label unitHoleOffsetXYMaxD;
        private ComboBox zSeamAlignment;
        private Label labelZSeamAlignment;
        private Label labelZSeamX;
        private TextBoxControl zSeamX;
        private Label labelZSeamY;
        private TextBoxControl zSeamY;
        private ComboBox seamCornerPreference;
        private Label labelSeamCorner;
        private CheckBox useSupportTower;
        private Label label2;
        /// <summary>
        /// Minimum support area and no-adhesion flow values, the last fields declared.
        /// </summary>
        private TextBoxControl minSupportArea;
        private Label label3;
        private Label labelMinSupportArea;
        private TextBoxControl noAdhesionFlow;
        private Label labelNoAdhesionFlow;
        private Label label4;
        /// <summary>
        /// Each of the four records is dereferenced by Clone(), so a null printer, template or
        /// filament argument throws NullReferenceException before any control is created;
        /// settingCallback is only stored, so null passes through here.
        /// </summary>
        public DetailSetting(BrasaDexData printerData,AwTemplateData templateData,
            AwFilamentData filamentData1,AwFilamentData filamentData2,
            Action<AwTemplateData,AwFilamentData,AwFilamentData> settingCallback)
        {
            // Clones are taken before InitializeComponent, so the working records are already set
            // when control construction runs; the caller's own references are never stored.
            this.localFilamentData1 = filamentData1.Clone();
            this.localFilamentData2 = filamentData2.Clone();
            this.localPrinterData = printerData.Clone();
            this.localTemplateData = templateData.Clone();
            this.SettingCallback = settingCallback;
            // Until this call returns, every control field above still holds its default null, so
            // the title, resource and font steps must come after it.
            InitializeComponent();  
            // Looks up the entry keyed "title" under "DetailSetting_Designer" and converts it with
            // ToString(); a null lookup result would throw at this point.
            Title = CommonSetting.GetResource("DetailSetting_Designer", "title").ToString();
            
            // LoadResource runs once per construction, after the controls exist and the title is
            // set.
            LoadResource();

            // Font styling is applied last, after resources have loaded.
            LoadFontStyle();
        }

        /// <summary>
        /// Called only from the constructor here, as its final step.
        /// </summary>
        private void LoadFontStyle()
        {
        }
    }
}
