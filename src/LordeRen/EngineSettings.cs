/*
 * Rewrites the engine's printer and extruder definition files so that they carry the app's
 * settings. The setting tree in the printer definition is flattened into a name lookup; this
 * decides which template values the engine accepts and of what type. Values are gathered in one
 * object in turn from the template, from formulas based on it, from the filament and from the
 * printer. The result is written as the overrides of both files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using FenteVo.Printer.AwSqlData;
using Newtonsoft.Json.Linq;

namespace LordeRen
{
    /// <summary>
    /// Hands the current printer, filament and profile to the engine: their values become the
    /// "overrides" of the definition files in the engine folder, which the engine applies after the
    /// settings' defaults. The engine reads only default values, so settings the definition derives
    /// by formula from a changed one are set here too.
    /// </summary>
    public static class EngineSettings
    {
        /// <summary>
        /// Profile values whose engine name is not the snake case of the property name (LayerHeight0
        /// is layer_height_0).
        /// </summary>
        private static readonly Dictionary<string, string> otherNames = new Dictionary<string, string>
        {
            { "SpeedWallx", "speed_wall_x" }, { "SpeedSupport", "speed_support_infill" },
            { "SupportDistanceXY", "support_xy_distance" }, { "SupportTopDistanceZ", "support_top_distance" },
            { "SupportBottomDistanceZ", "support_bottom_distance" }, { "SupportWallLineCount", "support_wall_count" },
            { "BedTemperature", "material_bed_temperature" }, { "PrintTemperature1", "material_print_temperature" },
            { "Flow1", "material_flow" }, { "NozzleSize1", "machine_nozzle_size" },
            { "RetractionAmount1", "retraction_amount" }, { "RetractionMinTravel1", "retraction_min_travel" },
            { "RetractionExtrusionWindow1", "retraction_extrusion_window" }, { "RetractionHop1", "retraction_hop" },
            { "RetractionExtraPrimeAmount1", "retraction_extra_prime_amount" }, { "ZSeamX", "z_seam_x" }, { "ZSeamY", "z_seam_y" },
        };

        /// <summary>
        /// Profile values that are the index of an item in an AwListItem list (named like the
        /// property) whose value is the engine's option.
        /// </summary>
        private static readonly Dictionary<string, string> listNames = new Dictionary<string, string>
        {
            { "InfillPattern", "infill_pattern" }, { "SupportType", "support_type" }, { "SupportPattern", "support_pattern" },
            { "AdhesionType", "adhesion_type" }, { "CombingMode", "retraction_combing" },
            { "ZSeamAlignment", "z_seam_type" }, { "SeamCornerPreference", "z_seam_corner" },
        };

        /// <summary>
        /// Each call replaces the "overrides" entry of both files as a whole, so keys from an
        /// earlier call are dropped. A missing file or bad JSON throws before anything is written.
        /// </summary>
        public static void Write(string engineDir, BrasaDexData printer, AwFilamentData filament, AwTemplateData template)
        {
            string printerFile = Path.Combine(engineDir, "fdmprinter.def.json");
            JObject definition = JObject.Parse(File.ReadAllText(printerFile));
            Dictionary<string, JObject> settings = new Dictionary<string, JObject>();
            // Each top-level category keeps its settings under "children"; flattening them lets a
            // setting be found by name at any depth.
            foreach (JProperty category in ((JObject)definition["settings"]).Properties())
            {
                CollectSettings((JObject)category.Value["children"], settings);
            }

            JObject values = new JObject();
            if (template != null)
            {
                // Every public property of the template is tried in turn.
                foreach (var property in typeof(AwTemplateData).GetProperties())
                {
                    string name;
                    object value = property.GetValue(template, null);
                    if (listNames.TryGetValue(property.Name, out name))
                    {
                        string message;
                        // The index is mapped to its list item's value, which is kept only if the
                        // setting lists it among its "options". A null option is looked up as the
                        // empty key. An unknown option leaves the engine's default in place.
                        string option = AwListItem.GetItemValue(property.Name, Convert.ToInt32(value), out message);
                        bool known = settings.ContainsKey(name) && settings[name]["options"]?[option ?? ""] != null;
                        if (known)
                        {
                            values[name] = option;
                        }
                        if (name == "support_type")
                        {
                            // The support list's first item is "no support", which no engine option names.
                            values["support_enable"] = known;
                        }
                        continue;
                    }
                    if (!otherNames.TryGetValue(property.Name, out name))
                    {
                        // The first replace puts "_" between a lowercase letter and an uppercase
                        // letter or digit, the second between a digit and an uppercase letter.
                        // "Layer0Speed" becomes "Layer_0Speed", then "Layer_0_Speed", and finally
                        // "layer_0_speed".
                        name = Regex.Replace(Regex.Replace(property.Name, "(?<=[a-z])(?=[A-Z0-9])", "_"), "(?<=[0-9])(?=[A-Z])", "_").ToLowerInvariant();
                    }
                    JObject setting;
                    // Only float, int or bool values whose setting has type bool, float or int are
                    // written; all other properties are skipped.
                    if (settings.TryGetValue(name, out setting) && (value is float || value is int || value is bool))
                    {
                        string type = (string)setting["type"];
                        if (type == "bool" || type == "float" || type == "int")
                        {
                            // int settings go through Convert.ToInt32, which rounds a float to the
                            // nearest whole number, with halves going to even.
                            values[name] = type == "int" ? (JToken)Convert.ToInt32(value) : JToken.FromObject(value);
                        }
                    }
                }

                // Settings the definition derives from the ones above.
                float lineWidth = template.LineWidth;
                // Each line width of a feature follows the single LineWidth.
                foreach (string name in new[] { "wall_line_width_0", "wall_line_width_x", "skin_line_width", "infill_line_width", "skirt_brim_line_width", "roofing_line_width", "prime_tower_line_width" })
                {
                    values[name] = lineWidth;
                }
                values["infill_sparse_thickness"] = template.LayerHeight;
                values["support_infill_sparse_thickness"] = template.LayerHeight;
                values["initial_bottom_layers"] = template.BottomLayers;
                // The pattern is read back from the list step above; if it was not set there, grid
                // is assumed.
                string pattern = (string)values["infill_pattern"] ?? "grid";
                float infillFactor = pattern == "grid" || pattern == "tetrahedral" || pattern == "quarter_cubic" ? 2 : pattern == "triangles" || pattern == "trihexagon" || pattern == "cubic" || pattern == "cubicsubdiv" ? 3 : pattern == "lightning" ? 1.6f : 1;
                // Width × 100 / density × factor: width 0.4, density 20 and grid (factor 2) give
                // 0.4 × 100 / 20 × 2 = 4. A density of zero or less gives 0.
                values["infill_line_distance"] = template.InfillSparseDensity <= 0 ? 0 : lineWidth * 100 / template.InfillSparseDensity * infillFactor;
                string supportPattern = (string)values["support_pattern"] ?? "zigzag";
                float supportFactor = supportPattern == "grid" ? 2 : supportPattern == "triangles" ? 3 : 1;
                // Same formula for support: width 0.4, rate 15 and zigzag (factor 1) give about
                // 2.67.
                float supportDistance = template.SupportInfillRate <= 0 ? 0 : template.SupportLineWidth * 100 / template.SupportInfillRate * supportFactor;
                values["support_line_distance"] = supportDistance;
                values["support_initial_layer_line_distance"] = supportDistance;
                // The first layer prints hotter by the increment; the initial and final
                // temperatures are the same as the print temperature.
                values["material_print_temperature_layer_0"] = template.PrintTemperature1 + template.TemperatureIncrementLayer0;
                values["material_initial_print_temperature"] = template.PrintTemperature1;
                values["material_final_print_temperature"] = template.PrintTemperature1;
                values["material_bed_temperature_layer_0"] = template.BedTemperature;
                values["retraction_retract_speed"] = template.RetractionSpeed1;
                values["retraction_prime_speed"] = template.RetractionSpeed1;
                // Z hop is switched on exactly when a hop height above 0 is given.
                values["retraction_hop_enabled"] = template.RetractionHop1 > 0;
            }
            if (filament != null)
            {
                values["material_diameter"] = filament.Diameter;
            }
            if (printer != null)
            {
                // The plate's length runs along X and its width along Y.
                values["machine_width"] = printer.WorkAreaLength;
                values["machine_depth"] = printer.WorkAreaWidth;
                values["machine_height"] = printer.WorkAreaHeight;
                // Null names and G-code become empty strings.
                values["machine_name"] = printer.PrinterName ?? "";
                values["machine_heated_bed"] = printer.HasHeatedBed;
                values["machine_center_is_zero"] = printer.MachineCenterIsZero;
                values["machine_start_gcode"] = printer.StartCode ?? "";
                values["machine_end_gcode"] = printer.EndCode ?? "";
            }

            JObject overrides = new JObject();
            foreach (JProperty value in values.Properties())
            {
                // Each value is wrapped as {"default_value": value}, the form an override takes.
                overrides[value.Name] = new JObject(new JProperty("default_value", value.Value));
            }
            definition["overrides"] = overrides;
            File.WriteAllText(printerFile, definition.ToString());

            // The extruder's own settings (nozzle size, filament diameter) hide the printer's.
            string extruderFile = Path.Combine(engineDir, "fdmextruder.def.json");
            JObject extruder = JObject.Parse(File.ReadAllText(extruderFile));
            // A separate copy, so the two documents share no tokens.
            extruder["overrides"] = overrides.DeepClone();
            File.WriteAllText(extruderFile, extruder.ToString());
        }

        /// <summary>
        /// Walks the tree depth first and records every setting by name, including those that have
        /// children. A repeated name keeps the last one found, and null children end a branch.
        /// </summary>
        private static void CollectSettings(JObject children, Dictionary<string, JObject> settings)
        {
            if (children == null)
            {
                return;
            }
            foreach (JProperty child in children.Properties())
            {
                settings[child.Name] = (JObject)child.Value;
                CollectSettings(child.Value["children"] as JObject, settings);
            }
        }
    }
}
