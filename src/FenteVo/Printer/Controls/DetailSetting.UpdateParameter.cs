/*
 * Reads one page of the printer template dialog back into localTemplateData, a template object
 * this partial class keeps across calls. UpdateParameter picks the page from its argument and
 * copies that page's controls in a fixed order. Text boxes are parsed, while check boxes and list
 * positions are taken as they are, and the copy stops at the first entry that does not parse.
 * After any page it checks the stored nozzle and bed temperatures against localFilamentData1,
 * localFilamentData2 and localPrinterData, which must already hold values, and pulls an
 * out-of-range value back into range. The bool result tells the caller whether the page may be
 * accepted.
 */
using FenteVo.GUI.Commons;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls.NewDesign;
using Newtonsoft.Json;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    using Common = FenteVo.GUI.Commons.Common;

public partial class DetailSetting : MessageWinBase
{
		/// <summary>
		/// Copies the fields of one settings page (0 to 7) into localTemplateData and returns false
		/// at the first field that does not parse. Fields read before the failing one stay written,
		/// so a false result can leave the page partly applied. Any other page value skips the
		/// switch and only runs the temperature checks at the end.
		/// </summary>
		private bool UpdateParameter(int page)
		{
			// Reused as the out value of every int.TryParse. It is only stored when the parse
			// succeeds, so the 0 that TryParse leaves on failure never reaches the template.
			int num = 0;

			// Reused as the out value of every float.TryParse, following the same rule as num.
			float num2 = 0f;

			// Each case reads only the controls of its own page, and fields of other pages keep
			// their values in localTemplateData. Pages can therefore be saved one at a time in any
			// order. The exceptions are the shared UseSupportTower flag and the temperature checks
			// after the switch.
			switch (page)
			{
			// SelectedItem is null when nothing is chosen, and calling ToString on it then throws
			// a NullReferenceException. This method does not catch it, so the caller gets an
			// exception rather than false.
			case 0:
				// Needs an item selected in the template list. The displayed name is turned back
				// into its key through CommonData.TemplateName2Key before it is stored.
				this.localTemplateData.TemplateName = CommonData.TemplateName2Key(this.template.SelectedItem.ToString());
				// Page 0 has nothing to parse, so it can only fail in the temperature checks after
				// the switch.
				break;
			// Page 1 holds layer, wall, infill, mesh and overlap settings. Parses and copies
			// alternate, so where the first failure happens decides which of this page's fields
			// already hold new values.
			case 1:
				// Float fields parse with NumberStyles.Number and Common.InternationCI. The
				// decimal and group separators therefore come from that culture, not from the
				// user's locale, and leading or trailing spaces, a sign and group separators are
				// accepted.
				if (float.TryParse(this.layerThickness.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The value is stored as parsed, with no lower or upper bound, so 0 or an
					// entry such as "-0.1" passes. NumberStyles.Number has no exponent flag, so
					// "2e-1" fails and shows the message.
					this.localTemplateData.LayerHeight = num2;
				}
				else
				{
					// Every parse failure formats the inputMsg resource with the field's English
					// label and stops the page with false.
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Layer thickness"));
					// Nothing on page 1 has been written yet when this return is taken, so a bad
					// layer thickness leaves the whole page as it was.
					return false;
				}
				if (float.TryParse(this.layerThickness0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// Stored on its own with no check against LayerHeight, so an initial layer
					// thinner or thicker than the other layers is accepted.
					this.localTemplateData.LayerHeight0 = num2;
				}
				else
				{
					// At this point LayerHeight already holds the new value, and it stays even
					// though false is returned.
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Initial layer thickness"));
					return false;
				}
				// Integer fields use int.TryParse without a style or culture. They follow the
				// current culture and reject decimals, so "3.0" fails for a wall line count.
				if (int.TryParse(this.wallThickness.Text, out num))
				{
					// int.TryParse with no style argument uses NumberStyles.Integer, which allows
					// surrounding spaces and a leading sign. So " 3 " gives 3, and "-2" gives -2,
					// which is stored with no range check.
					this.localTemplateData.WallLineCount = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Wall line count"));
					// Like every failure return, this leaves the later page 1 fields untouched for
					// this call, including the check boxes further down.
					return false;
				}
				if (float.TryParse(this.lineWidth.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// Line width is stored without reference to the wall count or layer height
					// parsed above, and no relation between them is checked here.
					this.localTemplateData.LineWidth = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Line width"));
					return false;
				}
				// List selections are stored as positions in the list, so the order of list items
				// must match what the template values mean. Nothing selected gives -1.
				this.localTemplateData.InfillPattern = this.infillPattern.SelectedIndex;
				if (float.TryParse(this.infillDensity.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The density is kept exactly as entered, so 20 is stored as 20. Nothing here
					// limits it to a percentage range.
					this.localTemplateData.InfillSparseDensity = num2;
				}
				else
				{
					// InfillPattern was written just before this parse, so a bad density still
					// leaves the new pattern position stored.
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Infill density"));
					return false;
				}
				if (int.TryParse(this.bottomLayers.Text, out num))
				{
					// A value beyond the int range, such as 3000000000, makes int.TryParse return
					// false, so it is reported like any other bad entry.
					this.localTemplateData.BottomLayers = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Bottom layers"));
					return false;
				}
				if (int.TryParse(this.topLayers.Text, out num))
				{
					// Top and bottom counts are independent of each other, and 0 is accepted for
					// either.
					this.localTemplateData.TopLayers = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Top layers"));
					return false;
				}
				if (float.TryParse(this.infillOverlap.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.InfillOverlap = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Infill overlap"));
					return false;
				}
				// Check boxes are copied as they are and cannot fail.
				this.localTemplateData.InfillBeforeWalls = this.infillBeforeWalls.Checked;
				this.localTemplateData.MeshfixUnionAll = this.unionAll.Checked;
				this.localTemplateData.MeshfixUnionAllRemoveHoles = this.unionAllRemoveHoles.Checked;
				this.localTemplateData.MeshfixKeepOpenPolygons = this.keepOpen.Checked;
				this.localTemplateData.MeshfixExtensiveStitching = this.extensiveStitching.Checked;
				this.localTemplateData.RemoveEmptyFirstLayers = this.removeEmptyLayers.Checked;
				// The six check boxes above were copied before this parse, so a bad mesh overlap
				// keeps their new states even though the page returns false.
				if (float.TryParse(this.meshOverlap.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.MultipleMeshOverlap = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Mesh overlap"));
					return false;
				}
				if (float.TryParse(this.skinOverlap.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// Skin overlap is the last text field of page 1, and only
					// OptimizeWallPrintingOrder follows it.
					this.localTemplateData.SkinOverlap = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Skin overlap"));
					return false;
				}
				// Copied last, so it is the only page 1 value still at its previous state when the
				// skin overlap entry fails.
				this.localTemplateData.OptimizeWallPrintingOrder = this.optimizeWallPrintOrder.Checked;
				// Leaving with break sends this page through the shared temperature checks too,
				// although page 1 has no temperature field.
				break;
			// Page 2 holds brim, adhesion, raft and initial-layer overlap settings.
			case 2:
				// Brim location and adhesion type are stored as list positions, so their item
				// order is significant.
				this.localTemplateData.BrimLocationType = this.brimLocation.SelectedIndex;
				// Both positions are stored before any text box is read, so they are kept even
				// when a later field on this page fails.
				this.localTemplateData.AdhesionType = this.adhesionType.SelectedIndex;
				if (float.TryParse(this.brimGap.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.BrimGap = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Brim gap"));
					// A failure here has already stored BrimLocationType and AdhesionType.
					return false;
				}
				if (int.TryParse(this.brimLineCount.Text, out num))
				{
					// The brim line count must be a whole number, so "2.5" fails here, although a
					// decimal is accepted for the gap just above.
					this.localTemplateData.BrimLineCount = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Brim line count"));
					return false;
				}
				// Stored between two parses, so it changes only when the brim gap and line count
				// both parsed.
				this.localTemplateData.BrimSmartOrdering = this.brimSmartOrdering.Checked;
				if (float.TryParse(this.skirtBrimSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SkirtBrimSpeed = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Skirt/Brim speed"));
					return false;
				}
				if (float.TryParse(this.noAdhesionFlow.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.NoAdhesionInitFlow = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Initial flow factor of no raft"));
					return false;
				}
				if (float.TryParse(this.raftBaseMargin.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The three raft margins are stored one after another. If the interface margin
					// fails, the base margin already holds its new value.
					this.localTemplateData.RaftBaseMargin = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft base margin"));
					return false;
				}
				if (float.TryParse(this.raftInterfaceMargin.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftInterfaceMargin = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft interface margin"));
					return false;
				}
				if (float.TryParse(this.raftSurfaceMargin.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftSurfaceMargin = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft surface margin"));
					return false;
				}
				if (float.TryParse(this.raftGap.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// RaftAirgap is filled from the raftGap box.
					this.localTemplateData.RaftAirgap = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft air gap"));
					return false;
				}
				if (int.TryParse(this.raftBaseLayers.Text, out num))
				{
					// The raft layer counts are read before the thicknesses, widths, spacings and
					// speeds below, so a bad raft thickness leaves the new counts stored.
					this.localTemplateData.RaftBaseLayers = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft base layers"));
					return false;
				}
				if (int.TryParse(this.raftInterfaceLayers.Text, out num))
				{
					this.localTemplateData.RaftInterfaceLayers = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft Interface layers"));
					return false;
				}
				if (int.TryParse(this.raftSurfaceLayers.Text, out num))
				{
					this.localTemplateData.RaftSurfaceLayers = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft surface layers"));
					return false;
				}
				// The initial-layer Z overlap is kept on the adhesion page together with the raft
				// fields.
				if (float.TryParse(this.layer0OverlapZ.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.Layer0ZOverlap = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Z overlap of initial layers"));
					return false;
				}
				if (float.TryParse(this.raftBaseThickness.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// Base, interface and surface each have a thickness, a line width, a line
					// spacing and a speed, read in that order for each part.
					this.localTemplateData.RaftBaseThickness = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft base thickness"));
					return false;
				}
				if (float.TryParse(this.raftBaseLineWidth.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftBaseLineWidth = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft base line width"));
					return false;
				}
				if (float.TryParse(this.raftBaseLineSpacing.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftBaseLineSpacing = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft base line spacing"));
					return false;
				}
				if (float.TryParse(this.raftBaseSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftBaseSpeed = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft base speed"));
					return false;
				}
				// The raftMiddle boxes fill the RaftInterface properties.
				if (float.TryParse(this.raftMiddleThickness.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftInterfaceThickness = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft interface thickness"));
					return false;
				}
				if (float.TryParse(this.raftMiddleLineWidth.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftInterfaceLineWidth = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft interface line width"));
					return false;
				}
				if (float.TryParse(this.raftMiddleLineSpacing.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftInterfaceLineSpacing = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft interface line spacing"));
					return false;
				}
				if (float.TryParse(this.raftMiddleSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftInterfaceSpeed = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft interface speed"));
					return false;
				}
				if (float.TryParse(this.raftSurfaceThickness.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftSurfaceThickness = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft surface thickness"));
					return false;
				}
				if (float.TryParse(this.raftSurfaceLineWidth.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftSurfaceLineWidth = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft surface line width"));
					return false;
				}
				if (float.TryParse(this.raftSurfaceLineSpacing.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftSurfaceLineSpacing = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft surface line spacing"));
					return false;
				}
				if (float.TryParse(this.raftSurfaceSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftSurfaceSpeed = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft surface speed"));
					return false;
				}
				if (float.TryParse(this.raftChunkSize.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// Chunk size and gap are the last raft values. When the gap fails, every other
					// page 2 value already holds its new value.
					this.localTemplateData.RaftChunkSize = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft chunk size"));
					return false;
				}
				if (float.TryParse(this.raftChunkGap.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RaftChunkGap = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Raft chunk gap"));
					return false;
				}
				break;
			// Page 3 holds speeds and cooling. Every text field except the full-fan layer is
			// parsed as a float.
			case 3:
				if (float.TryParse(this.printSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// Each speed below comes from its own box. None is derived from this print
					// speed here.
					this.localTemplateData.SpeedPrint = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Print speed"));
					return false;
				}
				if (float.TryParse(this.travelSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SpeedTravel = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Travel speed"));
					return false;
				}
				if (float.TryParse(this.infillSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SpeedInfill = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Infill speed"));
					return false;
				}
				if (float.TryParse(this.bottomLayerSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The bottomLayerSpeed box fills SpeedPrintLayer0, which the message labels as
					// the print speed of the initial layer.
					this.localTemplateData.SpeedPrintLayer0 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Print speed of initial layer"));
					return false;
				}
				if (float.TryParse(this.supportSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SpeedSupport = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support speed"));
					return false;
				}
				if (float.TryParse(this.topBottomSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SpeedTopbottom = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Top/Bottom speed"));
					return false;
				}
				if (float.TryParse(this.outerShellSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// outerShellSpeed fills SpeedWall0 and innerShellSpeed fills SpeedWallx,
					// matching the labels Outer wall speed and Inner wall speed.
					this.localTemplateData.SpeedWall0 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Outer wall speed"));
					return false;
				}
				if (float.TryParse(this.innerShellSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SpeedWallx = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Inner wall speed"));
					return false;
				}
				// The cooling fields are read with the speed page, page 3.
				if (float.TryParse(this.coolMinLayerTime.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.CoolMinLayerTime = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Cool Minal Layer Time"));
					return false;
				}
				if (float.TryParse(this.coolMinSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.CoolMinSpeed = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Cool Minal Speed"));
					return false;
				}
				if (float.TryParse(this.initialFanSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// initialFanSpeed fills CoolFanSpeed0. None of the fan speeds is range
					// checked, and nothing here keeps CoolFanSpeedMin at or below CoolFanSpeedMax.
					this.localTemplateData.CoolFanSpeed0 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Initial Fan Speed"));
					return false;
				}
				if (float.TryParse(this.coolFanSpeedMin.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.CoolFanSpeedMin = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Cool Fan Min Speed"));
					return false;
				}
				if (float.TryParse(this.coolFanSpeedMax.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.CoolFanSpeedMax = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Cool Fan Max Speed"));
					return false;
				}
				// The full-fan layer is a whole number and is parsed as an int.
				if (int.TryParse(this.coolFanFullLayer.Text, out num))
				{
					// As with the other int fields, "3.0" or an empty box fails, while "+3" is
					// stored as 3.
					this.localTemplateData.CoolFanFullLayer = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Cool Fan Full Layer"));
					return false;
				}
				// The three cooling check boxes are written only after every page 3 text field
				// parsed. A failure anywhere on this page therefore leaves all three at their
				// previous values.
				this.localTemplateData.CoolFanEnabled = this.coolFanEnabled.Checked;
				this.localTemplateData.CoolBoxFanEnabled = this.coolBoxFanEnabled.Checked;
				this.localTemplateData.CoolLiftHead = this.coolLiftHead.Checked;
				break;
			// Page 4 holds support and tower settings.
			case 4:
				// UseSupportTower is also written on page 7 from the same check box, so whichever
				// page is saved last decides the value.
				this.localTemplateData.UseSupportTower = this.useSupportTower.Checked;
				// The support type and pattern positions are written before any parse, so they
				// stay new when a later page 4 field fails.
				this.localTemplateData.SupportType = this.supportType.SelectedIndex;
				this.localTemplateData.SupportPattern = this.supportPattern.SelectedIndex;
				if (float.TryParse(this.supportAngle.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// SupportAngle is stored as parsed, and no angle range is applied here.
					this.localTemplateData.SupportAngle = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Angle"));
					return false;
				}
				if (float.TryParse(this.supporInfillRate.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The supporInfillRate box fills SupportInfillRate, and the value is stored as
					// entered, so 15 stays 15.
					this.localTemplateData.SupportInfillRate = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Infill Rate"));
					return false;
				}
				if (float.TryParse(this.supportXYDistance.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SupportDistanceXY = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support XY Distance"));
					return false;
				}
				// The support wall line count is parsed as an int, so a decimal entry is refused
				// like the other counts.
				if (int.TryParse(this.supportWallLineCount.Text, out num))
				{
					this.localTemplateData.SupportWallLineCount = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support wall line count"));
					return false;
				}
				if (float.TryParse(this.towerDiameter.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// Tower diameter and tower maximum diameter are stored separately, and no
					// order between them is enforced here.
					this.localTemplateData.TowerDiameter = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Tower Diameter"));
					return false;
				}
				if (float.TryParse(this.towerRoofAngle.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.TowerRoofAngle = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Tower Roof Angle"));
					return false;
				}
				if (float.TryParse(this.towerMaxDiameter.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.TowerMaxDiameter = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Tower Max Diameter"));
					return false;
				}
				if (float.TryParse(this.supportLineWidth.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SupportLineWidth = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support line width"));
					return false;
				}
				if (float.TryParse(this.supportTopDistanceZ.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The top and bottom Z distances are independent floats, and neither is tied
					// to LayerHeight in this method.
					this.localTemplateData.SupportTopDistanceZ = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Distance Z(Top)"));
					return false;
				}
				if (float.TryParse(this.supportBottomDistanceZ.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SupportBottomDistanceZ = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Distance Z(Bottom)"));
					return false;
				}
				if (float.TryParse(this.minSupportArea.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.MinSupportArea = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Min support area"));
					return false;
				}
				// Support bottom height and roof height are parsed as ints, unlike the other
				// support distances, so a decimal entry is rejected.
				if (int.TryParse(this.supportBottomHeight.Text, out num))
				{
					this.localTemplateData.SupportBottomHeight = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Bottom Height"));
					return false;
				}
				if (float.TryParse(this.supportBottomSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SupportBottomSpeed = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Bottom Speed"));
					return false;
				}
				if (float.TryParse(this.supportBottomLineDistance.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SupportBottomLineDistance = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Bottom Line Distance"));
					return false;
				}
				// The roof height is parsed as an int in the same way as the support bottom
				// height.
				if (int.TryParse(this.supportRoofHeight.Text, out num))
				{
					this.localTemplateData.SupportRoofHeight = num;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Roof Height"));
					return false;
				}
				if (float.TryParse(this.supportRoofSpeed.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SupportRoofSpeed = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Roof Speed"));
					return false;
				}
				if (float.TryParse(this.supportRoofLineDistance.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SupportRoofLineDistance = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Support Roof Line Distance"));
					return false;
				}
				break;
			// Page 5 holds the bed temperature, both extruders' filament, nozzle and retraction
			// values, and two check boxes. It is the only page with a range check inside its case.
			case 5:
				if (float.TryParse(this.bedTemperature.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The same 0 to 110 bed range is enforced again after the switch. This branch
					// stops the page before a value outside the range is stored.
					if (num2 < 0f || num2 > 110f)
					{
						// Msg15 is formatted with the bounds 0 and 110 and shown under the Msg14
						// title as a warning. This path returns without touching BedTemperature,
						// unlike the check after the switch. An entry of 120 therefore shows the
						// warning and leaves a stored 60 at 60.
						string resource = CommonSetting.GetResource("FilamentSetting", "Msg15");
						string text = string.Format(resource, 0, 110);
						MessageBoxEx.ShowMessage(CommonSetting.GetResource("FilamentSetting", "Msg14"), text, MessageType.Warning);
						// Returning here also skips every extruder field on this page and the
						// checks after the switch.
						return false;
					}
					// Because of the check above, the clamp leaves any value that reaches this
					// line unchanged. For example, 60 is stored as 60.
					this.localTemplateData.BedTemperature = Math.Max(0f, Math.Min(num2, 110f));
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Bed Temperature"));
					return false;
				}
				// Needs a filament selected in the first list. The selected item's text is stored
				// as it appears.
				this.localTemplateData.Filament1 = this.filament1.SelectedItem.ToString();
				if (float.TryParse(this.nozzleSize1.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// NozzleSize1 is stored as parsed, with no range check.
					this.localTemplateData.NozzleSize1 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Nozzle Size"));
					return false;
				}
				// The nozzle temperature is stored here without a range check. The filament limits
				// are applied after the switch.
				if (float.TryParse(this.nozzleTemperature1.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The limits used after the switch come from localFilamentData1 as it stands.
					// Nothing in this method reloads it from the filament just stored in
					// Filament1.
					this.localTemplateData.PrintTemperature1 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Nozzle Temperature"));
					return false;
				}
				if (float.TryParse(this.retractionSpeed1.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The first extruder's retraction values are read in a fixed order. A failure
					// leaves the earlier ones new and the later ones at their previous values.
					this.localTemplateData.RetractionSpeed1 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Speed"));
					return false;
				}
				if (float.TryParse(this.retractionAmount1.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionAmount1 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Amount"));
					return false;
				}
				if (float.TryParse(this.retractionMinTravel1.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionMinTravel1 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Min Travel"));
					return false;
				}
				// The retractionMinExtrusion box fills RetractionExtrusionWindow1.
				if (float.TryParse(this.retractionMinExtrusion1.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionExtrusionWindow1 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Min Extrusion"));
					return false;
				}
				if (float.TryParse(this.retractionHop1.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionHop1 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Hop"));
					return false;
				}
				if (float.TryParse(this.retractionExtraPrimeAmount1.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionExtraPrimeAmount1 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Extra Prime Amount"));
					return false;
				}
				// Needs a filament selected in the second list, even on a printer with one
				// extruder.
				this.localTemplateData.Filament2 = this.filament2.SelectedItem.ToString();
				// The second extruder's fields follow the first extruder's in the same order. A
				// failure here leaves every first-extruder value already updated.
				if (float.TryParse(this.nozzleSize2.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.NozzleSize2 = num2;
				}
				else
				{
					// This message uses the same label as the first extruder's nozzle size, so it
					// does not say which extruder's box failed.
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Nozzle Size"));
					return false;
				}
				if (float.TryParse(this.nozzleTemperature2.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// PrintTemperature2 is range checked after the switch only when ExtruderCount
					// is above 1.
					this.localTemplateData.PrintTemperature2 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Nozzle Temperature"));
					return false;
				}
				if (float.TryParse(this.retractionSpeed2.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionSpeed2 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Speed"));
					return false;
				}
				if (float.TryParse(this.retractionAmount2.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionAmount2 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Amount"));
					return false;
				}
				if (float.TryParse(this.retractionMinTravel2.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionMinTravel2 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Min Travel"));
					return false;
				}
				// The retractionMinExtrusion box fills RetractionExtrusionWindow2, matching the
				// first extruder.
				if (float.TryParse(this.retractionMinExtrusion2.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionExtrusionWindow2 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Min Extrusion"));
					return false;
				}
				if (float.TryParse(this.retractionHop2.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionHop2 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Hop"));
					return false;
				}
				if (float.TryParse(this.retractionExtraPrimeAmount2.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.RetractionExtraPrimeAmount2 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Retraction Extra Prime Amount"));
					return false;
				}
				// EsMode and WaitBedHeatup are written last, only after both extruders' fields
				// parsed.
				this.localTemplateData.EsMode = this.EsMode.Checked;
				this.localTemplateData.WaitBedHeatup = this.WaitBedHeatup.Checked;
				break;
			// Page 6 holds small-feature, initial-layer, outer wall start and end, and time-lapse
			// settings. All of them are floats apart from the time-lapse check box.
			case 6:
				if (float.TryParse(this.smallFeatureLength.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SmallFeatureLength = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Small Feature Length"));
					return false;
				}
				if (float.TryParse(this.smallFeatureSpeedFactor.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SmallFeatureSpeedFactor = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Small Feature Speed Factor"));
					return false;
				}
				if (float.TryParse(this.smallFeatureSpeedFactor0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.SmallFeatureSpeedFactor0 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Small Feature Speed Factor of Initial Layer"));
					return false;
				}
				// The lineWidthLayer0 value is stored as a factor, InitialLayerLineWidthFactor,
				// and not as a width.
				if (float.TryParse(this.lineWidthLayer0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.InitialLayerLineWidthFactor = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Line Width Factor of Initial Layer"));
					return false;
				}
				if (float.TryParse(this.flowLayer0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The initial-layer flow is stored as entered and is not combined with any
					// other flow here.
					this.localTemplateData.MaterialFlowLayer0 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Material FLow of Initial Layer"));
					return false;
				}
				// Stored as an increment to the initial-layer temperature. It is not limited by
				// the range checks below.
				if (float.TryParse(this.temperatureDiffLayer0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// A negative entry is accepted as it is, so -5 is stored as -5.
					this.localTemplateData.TemperatureIncrementLayer0 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Temperature Increament of Initial Layer"));
					return false;
				}
				if (float.TryParse(this.startSpeedRatio0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The outer wall start ratio, acceleration, end ratio and deceleration are
					// four separate values, each stored as parsed.
					this.localTemplateData.Wall0StartSpeedRatio = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Outer Wall Start Speed Ratio"));
					return false;
				}
				if (float.TryParse(this.startAcceleration0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.Wall0Acceleration = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Outer Wall Start Acceleration"));
					return false;
				}
				if (float.TryParse(this.endSpeedRatio0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.Wall0EndSpeedRatio = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Outer Wall End Speed Ratio"));
					return false;
				}
				if (float.TryParse(this.endDeceleration0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.Wall0Deceleration = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Outer Wall End Deceleration"));
					return false;
				}
				// The time-lapse enable flag is written before its HopZ, X and Y values are
				// parsed. A parse failure in those values still leaves the new flag set.
				this.localTemplateData.TimeLapseEnable = this.timeLapse.Checked;
				if (float.TryParse(this.timeLapseHopZ.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// HopZ, X and Y are parsed even when the time-lapse box is cleared, so a bad
					// value blocks the page whether or not time-lapse is on.
					this.localTemplateData.TimeLapseHopZ = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Time-Lapse HopZ"));
					return false;
				}
				if (float.TryParse(this.timeLapseX.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.TimeLapseX = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Time-Lapse X"));
					return false;
				}
				if (float.TryParse(this.timeLapseY.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.TimeLapseY = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Time-Lapse Y"));
					return false;
				}
				break;
			// Page 7 holds XY and hole offsets, combing, Z seam and ironing settings.
			case 7:
				// Copies the same check box as page 4, so saving either page updates the flag.
				this.localTemplateData.UseSupportTower = this.useSupportTower.Checked;
				if (float.TryParse(this.offsetXY.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// OffsetXY and OffsetXY0 may be negative, because nothing here bounds them.
					this.localTemplateData.OffsetXY = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Offset XY"));
					return false;
				}
				if (float.TryParse(this.offsetXY0.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.OffsetXY0 = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Offset XY of Initial Layer"));
					return false;
				}
				if (float.TryParse(this.holeOffsetXY.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.HoleOffsetXY = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Hole Offset XY"));
					return false;
				}
				if (float.TryParse(this.holeOffsetXYMaxD.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					// The holeOffsetXYMaxD box fills HoleOffsetMaxDiameter.
					this.localTemplateData.HoleOffsetMaxDiameter = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Hole Offset Max Diameter"));
					return false;
				}
				// Combing mode, Z seam alignment and seam corner preference are stored as list
				// positions.
				this.localTemplateData.CombingMode = this.comboxCombingMode.SelectedIndex;
				// CombingMode was stored before this parse, so a bad max comb distance keeps the
				// new mode.
				if (float.TryParse(this.maxCombDistance.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.MaxCombDistance = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Max Comb Distance"));
					return false;
				}
				this.localTemplateData.ZSeamAlignment = this.zSeamAlignment.SelectedIndex;
				this.localTemplateData.SeamCornerPreference = this.seamCornerPreference.SelectedIndex;
				// Z seam X and Y are read after the alignment and corner positions, so both
				// positions stay new when either coordinate fails.
				if (float.TryParse(this.zSeamX.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.ZSeamX = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Z Seam X"));
					return false;
				}
				if (float.TryParse(this.zSeamY.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.ZSeamY = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Z Seam Ys"));
					return false;
				}
				// Both ironing check boxes are written before the ironing spacing and flow are
				// parsed, so they are updated even if one of those fails.
				this.localTemplateData.EnableIroning = this.enableIroning.Checked;
				this.localTemplateData.IronOnlyHighestLayer = this.ironOnlyHighestLayer.Checked;
				if (float.TryParse(this.ironingLineSpacing.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.IroningLineSpacing = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Ironing Line Spacing"));
					return false;
				}
				if (float.TryParse(this.ironingFlow.Text, NumberStyles.Number, Common.InternationCI, out num2))
				{
					this.localTemplateData.IroningFlow = num2;
				}
				else
				{
					MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("ConMsgBox", "inputMsg"), "Ironing Flow"));
					return false;
				}
				break;
			}
			// These checks run after every page, not only page 5, so a nozzle or bed temperature
			// stored earlier can block the save of an unrelated page. The order is nozzle 1, then
			// nozzle 2, then bed, and only the first failure is reported.
			if (this.localTemplateData.PrintTemperature1 < this.localFilamentData1.NozzleTemperatureMin || this.localTemplateData.PrintTemperature1 > this.localFilamentData1.NozzleTemperatureMax)
			{
				// Msg13 is formatted with the first filament's minimum and maximum nozzle
				// temperature and shown under the Msg12 title as a warning.
				string resource2 = CommonSetting.GetResource("FilamentSetting", "Msg13");
				string text2 = string.Format(resource2, this.localFilamentData1.NozzleTemperatureMin, this.localFilamentData1.NozzleTemperatureMax);
				MessageBoxEx.ShowMessage(CommonSetting.GetResource("FilamentSetting", "Msg12"), text2, MessageType.Warning);
				// The stored value is pulled back into range before returning false, so repeating
				// the same call passes this check. For example, with a minimum of 190 and a
				// maximum of 230, an entered 250 is stored as 230 and 170 is stored as 190.
				this.localTemplateData.PrintTemperature1 = Math.Max(this.localFilamentData1.NozzleTemperatureMin, Math.Min(this.localTemplateData.PrintTemperature1, this.localFilamentData1.NozzleTemperatureMax));
				// Returning here skips the second-nozzle and bed checks. They can only report on a
				// later call, once this value is back in range.
				return false;
			}
			// The second nozzle is checked against localFilamentData2 only when the printer has
			// more than one extruder. With a single extruder, PrintTemperature2 is kept as
			// entered.
			if (this.localPrinterData.ExtruderCount > 1 && (this.localTemplateData.PrintTemperature2 < this.localFilamentData2.NozzleTemperatureMin || this.localTemplateData.PrintTemperature2 > this.localFilamentData2.NozzleTemperatureMax))
			{
				// ExtruderCount is tested first, and && stops there when it is 1 or less, so
				// localFilamentData2 is not read at all for a single-extruder printer.
				string resource3 = CommonSetting.GetResource("FilamentSetting", "Msg13");
				string text3 = string.Format(resource3, this.localFilamentData2.NozzleTemperatureMin, this.localFilamentData2.NozzleTemperatureMax);
				MessageBoxEx.ShowMessage(CommonSetting.GetResource("FilamentSetting", "Msg12"), text3, MessageType.Warning);
				// Uses the same clamp as nozzle 1. With limits of 200 and 240, a stored 260
				// becomes 240 and a stored 180 becomes 200.
				this.localTemplateData.PrintTemperature2 = Math.Max(this.localFilamentData2.NozzleTemperatureMin, Math.Min(this.localTemplateData.PrintTemperature2, this.localFilamentData2.NozzleTemperatureMax));
				return false;
			}
			// Bed temperature must lie within 0 to 110 inclusive, so 110 passes and 110.5 fails.
			// The value is clamped the same way as the nozzle temperatures above.
			if (this.localTemplateData.BedTemperature < 0f || this.localTemplateData.BedTemperature > 110f)
			{
				// On page 5 the guard inside the case already refuses an out-of-range entry. This
				// branch therefore fires for a BedTemperature that was out of range before the
				// call, for example on a page that never touches it.
				string resource4 = CommonSetting.GetResource("FilamentSetting", "Msg15");
				string text4 = string.Format(resource4, 0, 110);
				MessageBoxEx.ShowMessage(CommonSetting.GetResource("FilamentSetting", "Msg14"), text4, MessageType.Warning);
				// For example, 120 is stored as 110 and -5 as 0, so a repeated call passes this
				// check.
				this.localTemplateData.BedTemperature = Math.Max(0f, Math.Min(this.localTemplateData.BedTemperature, 110f));
				return false;
			}
			// Reached only when the page parsed in full and all temperature checks passed.
			return true;
		}
}
}
