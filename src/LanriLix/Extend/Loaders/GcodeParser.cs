/*
 * Turns a G-code slice file into a 3D preview. DoLoadWork runs on the loader's background worker,
 * reads the file in large chunks cut at line breaks and walks each line: header comments fill
 * metadata on the GcodeResult, type comments choose the bucket for later moves, and move commands
 * advance a GcodeState that AddSegment turns into a tube through CreateCylinder. Tubes gather in
 * four LayerGeometry buffers until a layer marker, when AddLayerMesh turns each non-empty buffer
 * into a Mesh in a per-layer Group and clears it. The finished group is shifted by the printer
 * centre.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DordeVo;
using LanriLix.Core;
using LanriLix.Materials;
using LanriLix.Math;
using LanriLix.Objects;

namespace LanriLix.Extend.Loaders
{
    public class GcodeParser : Loader, IDisposable
    {
        /// <summary>
        /// Upper bound on bytes read per pass; a buffer of this size is allocated once per load and
        /// reused for every chunk.
        /// </summary>
        private const int ChunkSize = 51200000;
        private const double TwoPi = 6.283185307179586;

        private SelsaRen.PrinterParameter printerParameter;
        private System.Drawing.Color travelColor;
        private System.Drawing.Color modelColor;
        private System.Drawing.Color fillColor;
        private System.Drawing.Color supportColor;
        private System.Drawing.Color emissiveColor;
        /// <summary>
        /// Per-layer accumulators, one per kind of move, each holding the vertices, normals,
        /// colours and indices of the current layer's tubes; the stored indices count from the
        /// start of the buffer, so a buffer is cleared before the next layer starts.
        /// </summary>
        private LayerGeometry travelLayer;
        private LayerGeometry supportLayer;
        private LayerGeometry fillLayer;
        private LayerGeometry modelLayer;
        private MeshLambertMaterial travelMaterial;
        private MeshLambertMaterial modelMaterial;
        private MeshLambertMaterial fillMaterial;
        private MeshLambertMaterial supportMaterial;
        private MeshLambertMaterial vertexMaterial;
        /// <summary>
        /// Tube half-width and number of sides used for every segment; layerHeight starts at 0.15
        /// and is replaced by the file's ";Layer height:" header when present.
        /// </summary>
        private float radius;
        private int steps;
        private float layerHeight;
        /// <summary>
        /// isVertexColor picks both the CreateCylinder overload and the material in AddLayerMesh,
        /// so colour data exists exactly when it is read; isShowTravel decides whether
        /// non-extruding moves are drawn.
        /// </summary>
        private bool isVertexColor;
        private bool isShowTravel;

        /// <summary>
        /// Both spellings, with and without a space after the semicolon, are accepted; matching is
        /// by prefix on the already trimmed line.
        /// </summary>
        private static string[] layerLineStartTokens = new string[] { "; LAYER:", ";LAYER:" };
        private static string[] typeLineStartTokens = new string[] { "; TYPE:", ";TYPE:" };

        public GcodeParser(SelsaRen.PrinterParameter parameter, int steps)
        {
            travelColor = System.Drawing.Color.FromArgb(8447453);
            modelColor = System.Drawing.Color.FromArgb(4560358);
            fillColor = System.Drawing.Color.FromArgb(9429576);
            supportColor = System.Drawing.Color.FromArgb(16766247);
            emissiveColor = System.Drawing.Color.FromArgb(1052688);
            travelLayer = new LayerGeometry();
            supportLayer = new LayerGeometry();
            fillLayer = new LayerGeometry();
            modelLayer = new LayerGeometry();
            printerParameter = parameter;
            radius = 0.25f;
            this.steps = steps;
            layerHeight = 0.15f;
            isVertexColor = false;
            isShowTravel = false;
            travelMaterial = new MeshLambertMaterial(null) { Side = EvdeRix.DoubleSide, Color = travelColor, Reflectivity = 1f, Emissive = emissiveColor };
            modelMaterial = new MeshLambertMaterial(null) { Side = EvdeRix.DoubleSide, Color = modelColor, Reflectivity = 1f, Emissive = emissiveColor };
            fillMaterial = new MeshLambertMaterial(null) { Side = EvdeRix.DoubleSide, Color = fillColor, Reflectivity = 1f, Emissive = emissiveColor };
            supportMaterial = new MeshLambertMaterial(null) { Side = EvdeRix.DoubleSide, Color = supportColor, Reflectivity = 1f, Emissive = emissiveColor };
            // Shared by every layer when vertex colours are on, since each vertex then carries its
            // own kind's colour.
            vertexMaterial = new MeshLambertMaterial(null) { Side = EvdeRix.DoubleSide, VertexColors = EvdeRix.VertexColors, Emissive = emissiveColor };
        }

        public static bool IsLayerChange(string line)
        {
            return layerLineStartTokens.Any(token => line.StartsWith(token));
        }

        public static bool IsTypeChange(string line)
        {
            return typeLineStartTokens.Any(token => line.StartsWith(token));
        }

        /// <summary>
        /// Resolves a G-code value: in absolute mode the given value replaces the current one, in
        /// relative mode it is added, e.g. current X 10 and word X5 give 5 or 15.
        /// </summary>
        private float absolute(bool relative, float v1, float v2)
        {
            if (!relative)
            {
                return v2;
            }
            return v1 + v2;
        }

        /// <summary>
        /// Appends one tube around the segment start to end as a prism with steps sides; each side
        /// is a quad of two triangles between a vertex ring at start and one at end. Indices come
        /// from the buffer's current count, so many tubes can share one set of buffers.
        /// </summary>
        public void CreateCylinder(List<float> vertexList, List<float> normalList, List<float> colorList, List<uint> indexData, Vector3 start, Vector3 end, float radius, int steps, System.Drawing.Color color, float layerHeight)
        {
            Vector3 startPoint = start.Clone();
            Vector3 endPoint = end.Clone();
            Vector3 direction = endPoint - startPoint;
            direction.Normalize();
            Vector3 perpendicular = DordeVo.GCodeVisualizer.RenderFeatureBase.GetPerpendicular(startPoint, endPoint).Normalize();
            uint[] startIndices = new uint[steps];
            uint[] endIndices = new uint[steps];
            // Half the tube's vertical size is 0.6 of the layer height, e.g. 0.15 gives 0.09,
            // which makes each tube 1.2 layer heights tall, so tubes of adjacent layers overlap.
            float halfHeight = (float)(layerHeight / 2f + layerHeight * 0.1);
            float halfWidth = radius;
            // widthScale is always 1 because halfWidth equals radius, so only the Z part of each
            // ring offset is stretched, to reach halfHeight instead of radius.
            float heightScale = halfHeight / radius;
            float widthScale = halfWidth / radius;
            float red = color.R / 255f;
            float green = color.G / 255f;
            float blue = color.B / 255f;
            // Lowering both ends by halfHeight puts the top of the tube at the move's Z, so the
            // tube lies below the height the move was made at.
            startPoint.Z -= halfHeight;
            endPoint.Z -= halfHeight;
            Vector3 scale = new Vector3(widthScale, widthScale, heightScale);

            for (int step = 0; step < steps; step++)
            {
                Matrix4 rotation = new Matrix4();
                Quaternion quaternion = new Quaternion();
                // Ring angles are offset by half a side: with steps 4 they are 45, 135, 225 and
                // 315 degrees about the travel direction, so no ring vertex lies along the
                // perpendicular itself.
                quaternion.SetFromAxisAngle(direction, (float)(TwoPi / (steps * 2) + TwoPi / steps * step));
                rotation.MakeRotationFromQuaternion(quaternion);

                Vector3 normal = perpendicular.Clone();
                // The normal is the rotated perpendicular without the height scale, so flattened
                // tubes keep the normals of a round cross-section.
                normal = normal.ApplyMatrix4(rotation);

                Vector3 offset = perpendicular.Clone();
                offset = offset.MultiplyScalar(radius);
                offset = offset.ApplyMatrix4(rotation);
                offset *= scale;

                Vector3 startVertex = startPoint + offset;
                // Count / 3 is the index the vertex is about to get, because every vertex adds
                // three floats; e.g. 12 floats means the next vertex is number 4.
                startIndices[step] = (uint)(vertexList.Count / 3);
                vertexList.Add(startVertex.X);
                vertexList.Add(startVertex.Y);
                vertexList.Add(startVertex.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);
                colorList.Add(red);
                colorList.Add(green);
                colorList.Add(blue);

                Vector3 endVertex = endPoint + offset;
                endIndices[step] = (uint)(vertexList.Count / 3);
                vertexList.Add(endVertex.X);
                vertexList.Add(endVertex.Y);
                vertexList.Add(endVertex.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);
                colorList.Add(red);
                colorList.Add(green);
                colorList.Add(blue);
            }

            // Each side joins ring vertex step to step+1 at both ends with two triangles; the
            // modulo wraps the last side back to vertex 0.
            for (int step = 0; step < steps; step++)
            {
                int next = (step + 1) % steps;
                indexData.Add(startIndices[step]);
                indexData.Add(endIndices[next]);
                indexData.Add(endIndices[step]);
                indexData.Add(startIndices[step]);
                indexData.Add(startIndices[next]);
                indexData.Add(endIndices[next]);
            }
        }

        /// <summary>
        /// Same tube as the overload above without colour data; used when vertex colours are off,
        /// so colorList stays empty and is not turned into a colour attribute.
        /// </summary>
        public void CreateCylinder(List<float> vertexList, List<float> normalList, List<uint> indexData, Vector3 start, Vector3 end, float radius, int steps, float layerHeight)
        {
            Vector3 startPoint = start.Clone();
            Vector3 endPoint = end.Clone();
            Vector3 direction = endPoint - startPoint;
            direction.Normalize();
            Vector3 perpendicular = DordeVo.GCodeVisualizer.RenderFeatureBase.GetPerpendicular(startPoint, endPoint).Normalize();
            uint[] startIndices = new uint[steps];
            uint[] endIndices = new uint[steps];
            float halfHeight = (float)(layerHeight / 2f + layerHeight * 0.1);
            float halfWidth = radius;
            float heightScale = halfHeight / radius;
            float widthScale = halfWidth / radius;
            startPoint.Z -= halfHeight;
            endPoint.Z -= halfHeight;
            Vector3 scale = new Vector3(widthScale, widthScale, heightScale);

            for (int step = 0; step < steps; step++)
            {
                Matrix4 rotation = new Matrix4();
                Quaternion quaternion = new Quaternion();
                quaternion.SetFromAxisAngle(direction, (float)(TwoPi / (steps * 2) + TwoPi / steps * step));
                rotation.MakeRotationFromQuaternion(quaternion);

                Vector3 normal = perpendicular.Clone();
                normal = normal.ApplyMatrix4(rotation);

                Vector3 offset = perpendicular.Clone();
                offset = offset.MultiplyScalar(radius);
                offset = offset.ApplyMatrix4(rotation);
                offset *= scale;

                Vector3 startVertex = startPoint + offset;
                startIndices[step] = (uint)(vertexList.Count / 3);
                vertexList.Add(startVertex.X);
                vertexList.Add(startVertex.Y);
                vertexList.Add(startVertex.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);

                Vector3 endVertex = endPoint + offset;
                endIndices[step] = (uint)(vertexList.Count / 3);
                vertexList.Add(endVertex.X);
                vertexList.Add(endVertex.Y);
                vertexList.Add(endVertex.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);
            }

            for (int step = 0; step < steps; step++)
            {
                int next = (step + 1) % steps;
                indexData.Add(startIndices[step]);
                indexData.Add(endIndices[next]);
                indexData.Add(endIndices[step]);
                indexData.Add(startIndices[step]);
                indexData.Add(startIndices[next]);
                indexData.Add(endIndices[next]);
            }
        }

        /// <summary>
        /// Converts two parser states to tube end points and picks the overload by vertexColor, so
        /// while the flag stays the same during a load a buffer has colours for all its vertices or
        /// for none.
        /// </summary>
        private void AddSegmentToLayer(LayerGeometry layer, System.Drawing.Color color, GcodeState p1, GcodeState p2, bool vertexColor)
        {
            Vector3 start = new Vector3(p1.X, p1.Y, p1.Z);
            Vector3 end = new Vector3(p2.X, p2.Y, p2.Z);
            if (vertexColor)
            {
                CreateCylinder(layer.vertexList, layer.normalList, layer.colorList, layer.indexList, start, end, radius, steps, color, layerHeight);
                return;
            }
            CreateCylinder(layer.vertexList, layer.normalList, layer.indexList, start, end, radius, steps, layerHeight);
        }

        /// <summary>
        /// Extruding moves go to the buffer of the current feature type, and any type other than
        /// support, fill or model is dropped; non-extruding moves go only to the travel buffer and
        /// only when travelShow is set.
        /// </summary>
        private void AddSegment(CodeType lineType, GcodeState p1, GcodeState p2, bool vertexColor, bool travelShow)
        {
            if (p2.extruding)
            {
                switch (lineType)
                {
                    case CodeType.Support:
                        AddSegmentToLayer(supportLayer, supportColor, p1, p2, vertexColor);
                        return;
                    case CodeType.Fill:
                        AddSegmentToLayer(fillLayer, fillColor, p1, p2, vertexColor);
                        return;
                    case CodeType.Model:
                        AddSegmentToLayer(modelLayer, modelColor, p1, p2, vertexColor);
                        return;
                    default:
                        return;
                }
            }
            if (travelShow)
            {
                AddSegmentToLayer(travelLayer, travelColor, p1, p2, vertexColor);
            }
        }

        /// <summary>
        /// Buffers with no vertices are skipped, so a layer Group may hold fewer than four meshes.
        /// Index data gets item size 1, positions and normals item size 3.
        /// </summary>
        private void AddLayerMesh(Group group, LayerGeometry layer, MeshLambertMaterial material)
        {
            if (layer.vertexList.Count <= 0)
            {
                return;
            }
            BufferGeometry geometry = new BufferGeometry();
            geometry.AddAttribute("index", new BufferAttribute<uint>(layer.indexList.ToArray(), 1));
            geometry.AddAttribute("position", new BufferAttribute<float>(layer.vertexList.ToArray(), 3));
            geometry.AddAttribute("normal", new BufferAttribute<float>(layer.normalList.ToArray(), 3));
            if (isVertexColor)
            {
                geometry.AddAttribute("color", new BufferAttribute<float>(layer.colorList.ToArray(), 3));
                group.Add(new Mesh(geometry, vertexMaterial));
            }
            else
            {
                group.Add(new Mesh(geometry, material));
            }
            // Clearing restarts vertex numbering at 0 for the next layer; without it the next
            // layer's indices would continue and this layer's data would be drawn again.
            layer.Clear();
        }

        /// <summary>
        /// Returns 0 when the text is not a whole integer, e.g. "1.5" or an empty string both give
        /// 0.
        /// </summary>
        private static int ParseIntValue(string text)
        {
            int value = 0;
            int.TryParse(text.Trim(), out value);
            return value;
        }

        /// <summary>
        /// Parses every part after the first, which is the key; e.g. ";Filament used: 123" splits
        /// on colons into the key and " 123", giving [123].
        /// </summary>
        private static List<int> ParseIntValues(string[] parts)
        {
            List<int> values = new List<int>();
            for (int index = 1; index < parts.Length; index++)
            {
                values.Add(ParseIntValue(parts[index]));
            }
            return values;
        }

        /// <summary>
        /// Takes the path from e.Argument, and only .gcode or .xcode files, in any letter case, are
        /// parsed; other files produce an empty result. e.Result is set in finally, so the caller
        /// gets whatever was built even after cancellation or an exception.
        /// </summary>
        protected override void DoLoadWork(object sender, DoWorkEventArgs e)
        {
            string text = null;
            byte[] buffer = null;
            FileStream stream = null;
            GcodeResult result = new GcodeResult();
            try
            {
                string path = e.Argument.ToString();
                if (Path.GetExtension(path).ToUpper() == ".GCODE" || Path.GetExtension(path).ToUpper() == ".XCODE")
                {
                    result.fileFullPath = path;
                    stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    UTF8Encoding encoding = new UTF8Encoding(true);
                    buffer = new byte[ChunkSize];
                    UpdateProgress(0, "SliceResultLoading");
                    // Feature type, last reported percent and machine state live outside the chunk
                    // loop, so they carry across chunk boundaries.
                    CodeType codeType = CodeType.Model;
                    int lastProgress = 0;
                    GcodeState state = new GcodeState();

                    while (stream.Position < stream.Length)
                    {
                        if (LoaderWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        long remaining = stream.Length - stream.Position;
                        int bytesRead = (int)(remaining > ChunkSize ? ChunkSize : remaining);
                        stream.Read(buffer, 0, bytesRead);

                        text = null;
                        // Searches back for the last CR or LF, decodes only up to it and seeks the
                        // stream back so the cut line is read again with the next chunk; e.g. 100
                        // bytes read with the last LF at index 89 seeks back 10 and decodes 90
                        // bytes. Cutting at a line break also keeps multi-byte UTF-8 characters
                        // whole.
                        for (int index = bytesRead - 1; index >= 0; index--)
                        {
                            if (buffer[index] == 13 || buffer[index] == 10)
                            {
                                stream.Seek(index + 1 - bytesRead, SeekOrigin.Current);
                                text = encoding.GetString(buffer, 0, index + 1);
                                break;
                            }
                        }
                        // A chunk without any line break is decoded whole, so a line longer than
                        // ChunkSize is split in two.
                        if (text == null)
                        {
                            text = encoding.GetString(buffer, 0, bytesRead);
                        }

                        // Percent of the file consumed, reported only when it changes.
                        int progress = (int)((double)stream.Position / (double)stream.Length * 100d);
                        if (progress != lastProgress)
                        {
                            UpdateProgress(progress, null);
                            lastProgress = progress;
                        }

                        // Reset for every chunk as well as every layer marker, so the first move
                        // after either only sets the position without drawing a segment.
                        bool layerStart = true;
                        string[] lines = text.Split('\n');
                        int lineCount = lines.Length;
                        int lineNumber = 1;
                        foreach (string rawLine in lines)
                        {
                            if (LoaderWorker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (lineCount > 0)
                            {
                                // This per-line report measures progress through the current
                                // chunk's lines, not the whole file.
                                UpdateProgress((int)(lineNumber++ * 100d / lineCount), null);
                            }

                            string line = rawLine.Trim();
                            if (line.Length == 0)
                            {
                                continue;
                            }
                            if (line[line.Length - 1] == '\r')
                            {
                                line = line.Substring(0, line.Length - 1);
                            }

                            // Lines starting with a semicolon are comments, some carrying layer,
                            // type or header data; the checks below run in order and only the
                            // first match applies.
                            if (line[0] == ';')
                            {
                                if (IsLayerChange(line))
                                {
                                    layerStart = true;
                                    // The first marker only creates the result group; moves drawn
                                    // before it stay in the buffers and end up in the first layer
                                    // flushed.
                                    if (result.GcodeGroup == null)
                                    {
                                        result.GcodeGroup = new Group();
                                    }
                                    else if (modelLayer.vertexList.Count > 0 || supportLayer.vertexList.Count > 0 || fillLayer.vertexList.Count > 0 || travelLayer.vertexList.Count > 0)
                                    {
                                        // A layer is flushed only when some buffer holds vertices,
                                        // so markers without drawn moves add no empty Group.
                                        Group layerGroup = new Group();
                                        AddLayerMesh(layerGroup, modelLayer, modelMaterial);
                                        AddLayerMesh(layerGroup, fillLayer, fillMaterial);
                                        AddLayerMesh(layerGroup, supportLayer, supportMaterial);
                                        AddLayerMesh(layerGroup, travelLayer, travelMaterial);
                                        result.GcodeGroup.Add(layerGroup);
                                    }
                                }
                                else if (IsTypeChange(line))
                                {
                                    // Matching is case-sensitive on the raw comment, with SUPPORT
                                    // tested before FILL; any other type, e.g. ";TYPE:WALL-OUTER",
                                    // counts as model.
                                    if (line.Contains("SUPPORT"))
                                    {
                                        codeType = CodeType.Support;
                                    }
                                    else if (line.Contains("FILL"))
                                    {
                                        codeType = CodeType.Fill;
                                    }
                                    else
                                    {
                                        codeType = CodeType.Model;
                                    }
                                }
                                else if (line.StartsWith(";PRINTER:"))
                                {
                                    // Only the text between the first and second colon is kept,
                                    // with any leading space unchanged.
                                    string[] parts = line.Split(':');
                                    if (parts.Length > 1)
                                    {
                                        result.PrinterTypeInCode = parts[1];
                                    }
                                }
                                else if (line.StartsWith(";TIME:"))
                                {
                                    string[] parts = line.Split(':');
                                    if (parts.Length > 1)
                                    {
                                        // Parsed as a whole number; a fractional value gives 0.
                                        result.PrintTimeInCode = ParseIntValue(parts[1]);
                                    }
                                }
                                else if (line.StartsWith(";Filament used:"))
                                {
                                    string[] parts = line.Split(':');
                                    if (parts.Length > 1)
                                    {
                                        result.FilamentInCode = ParseIntValues(parts);
                                    }
                                }
                                else if (line.StartsWith(";Volume used:"))
                                {
                                    string[] parts = line.Split(':');
                                    if (parts.Length > 1)
                                    {
                                        result.VolumeInCode = ParseIntValues(parts);
                                    }
                                }
                                else if (line.StartsWith(";WIDTH:"))
                                {
                                    string[] parts = line.Split(':');
                                    if (parts.Length > 1)
                                    {
                                        // Width, depth and height share one Vector3 made on first
                                        // use, each header filling one axis with an integer.
                                        int width = ParseIntValue(parts[1]);
                                        if (result.ModelSizeInCode == null)
                                        {
                                            result.ModelSizeInCode = new Vector3();
                                        }
                                        result.ModelSizeInCode.X = width;
                                    }
                                }
                                else if (line.StartsWith(";DEPTH:"))
                                {
                                    string[] parts = line.Split(':');
                                    if (parts.Length > 1)
                                    {
                                        int depth = ParseIntValue(parts[1]);
                                        if (result.ModelSizeInCode == null)
                                        {
                                            result.ModelSizeInCode = new Vector3();
                                        }
                                        result.ModelSizeInCode.Y = depth;
                                    }
                                }
                                else if (line.StartsWith(";HEIGHT:"))
                                {
                                    string[] parts = line.Split(':');
                                    if (parts.Length > 1)
                                    {
                                        int height = ParseIntValue(parts[1]);
                                        if (result.ModelSizeInCode == null)
                                        {
                                            result.ModelSizeInCode = new Vector3();
                                        }
                                        result.ModelSizeInCode.Z = height;
                                    }
                                }
                                else if (line.StartsWith(";Layer height:"))
                                {
                                    string[] parts = line.Split(':');
                                    if (parts.Length > 1)
                                    {
                                        float height = 0f;
                                        // Parsed with the shared international culture; on failure
                                        // both the result and the tube height become 0, which
                                        // flattens all later tubes.
                                        float.TryParse(parts[1].Trim(), NumberStyles.Number, FenteVo.GUI.Commons.Common.InternationCI, out height);
                                        result.LayerHeightInCode = height;
                                        layerHeight = height;
                                    }
                                }
                            }
                            else
                            {
                                // Index 0 cannot occur here because full comment lines were
                                // handled above; a trailing comment is cut off before
                                // upper-casing.
                                int commentIndex = line.IndexOf(';');
                                if (commentIndex > 0)
                                {
                                    line = line.Substring(0, commentIndex);
                                }
                                line = line.ToUpper();
                                // Splitting on single spaces can give empty parts; those, and bare
                                // letters such as "X" with no value, are skipped by the length
                                // check.
                                string[] parts = line.Split(' ');
                                string command = parts[0];
                                Dictionary<char, float> values = new Dictionary<char, float>();
                                // These commands take arguments that are not axis words, so none
                                // of their parts are parsed.
                                bool hasParameters = command != "M84" && command != "SET_PRINT_STATS_INFO" && command != "TIMELAPSE_TAKE_FRAME";
                                for (int index = 1; hasParameters && index < parts.Length; index++)
                                {
                                    string part = parts[index];
                                    if (part.Length > 1)
                                    {
                                        // A repeated letter in one line keeps the last value given.
                                        values[part[0]] = FenteVo.GUI.Commons.Common.ParseFloat(part.Substring(1));
                                    }
                                }

                                // Four commands are handled as linear moves. Each given axis, feed
                                // and extrusion word goes through absolute with the same relative
                                // flag, e.g. in relative mode at X 10 the word X5 gives 15; absent
                                // words keep the old value.
                                if (command == "G0" || command == "G1" || command == "W0" || command == "K1")
                                {
                                    GcodeState next = new GcodeState(state);
                                    next.X = values.ContainsKey('X') ? absolute(state.relative, state.X, values['X']) : state.X;
                                    next.Y = values.ContainsKey('Y') ? absolute(state.relative, state.Y, values['Y']) : state.Y;
                                    next.Z = values.ContainsKey('Z') ? absolute(state.relative, state.Z, values['Z']) : state.Z;
                                    next.F = values.ContainsKey('F') ? (int)absolute(state.relative, state.F, values['F']) : state.F;
                                    next.E = values.ContainsKey('E') ? absolute(state.relative, state.E, values['E']) : state.E;
                                    // Moves shorter than 1e-5 in X, Y and Z are ignored entirely,
                                    // including their E and F words, because state is only
                                    // replaced inside this branch.
                                    if (!(new Vector3(next.X, next.Y, next.Z).Sub(new Vector3(state.X, state.Y, state.Z), null).Length < 1e-05))
                                    {
                                        // A move extrudes when E grows (next.E is absolute in
                                        // both modes); retractions and travel count as travel.
                                        next.extruding = next.E > state.E;
                                        if (!layerStart)
                                        {
                                            AddSegment(codeType, state, next, isVertexColor, isShowTravel);
                                        }
                                        else
                                        {
                                            layerStart = false;
                                        }
                                        // state now holds this end point, so the next segment
                                        // starts here whether or not this one was drawn.
                                        state = next;
                                    }
                                }
                                else if (command != "G2" && command != "G3")
                                {
                                    // Reached only for commands other than G2 and G3; arcs are
                                    // skipped without drawing, state change or log line, so the
                                    // next move starts from the position before the arc.
                                    if (command == "G90")
                                    {
                                        state.relative = false;
                                    }
                                    else if (command == "G91")
                                    {
                                        state.relative = true;
                                    }
                                    else if (command == "G92")
                                    {
                                        // G92 sets the positions it names without drawing; it also
                                        // goes through absolute, so in relative mode the given
                                        // value is added to the current one.
                                        state = new GcodeState(state)
                                        {
                                            X = values.ContainsKey('X') ? absolute(state.relative, state.X, values['X']) : state.X,
                                            Y = values.ContainsKey('Y') ? absolute(state.relative, state.Y, values['Y']) : state.Y,
                                            Z = values.ContainsKey('Z') ? absolute(state.relative, state.Z, values['Z']) : state.Z,
                                            E = values.ContainsKey('E') ? absolute(state.relative, state.E, values['E']) : state.E
                                        };
                                    }
                                    else
                                    {
                                        // Every other command, M codes included, is written to the
                                        // console and otherwise ignored.
                                        Console.WriteLine("CodeLoader: Command not supported:{0}", command);
                                    }
                                }
                            }
                        }
                    }
                    // The last layer has no layer marker after it, so it is added here; a file
                    // without any layer marker becomes one layer.
                    if (modelLayer.vertexList.Count > 0 || supportLayer.vertexList.Count > 0 || fillLayer.vertexList.Count > 0 || travelLayer.vertexList.Count > 0)
                    {
                        if (result.GcodeGroup == null)
                        {
                            result.GcodeGroup = new Group();
                        }
                        Group layerGroup = new Group();
                        AddLayerMesh(layerGroup, modelLayer, modelMaterial);
                        AddLayerMesh(layerGroup, fillLayer, fillMaterial);
                        AddLayerMesh(layerGroup, supportLayer, supportMaterial);
                        AddLayerMesh(layerGroup, travelLayer, travelMaterial);
                        result.GcodeGroup.Add(layerGroup);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message travels in the result; layers already added to the group
                // stay there.
                result.Message = ex.Message;
            }
            finally
            {
                e.Result = result;
                Group group = result.GcodeGroup;
                // A group with at least one layer is shifted in X and Y by the printer's centre; a
                // missing or empty group is left as is.
                if (group != null && group.Children.Count > 0)
                {
                    group.Position.X -= printerParameter.CenterX;
                    group.Position.Y -= printerParameter.CenterY;
                }
                text = null;
                buffer = null;
                // Clears the buffers so a later load with this parser starts from empty geometry,
                // even after an error or cancellation in the middle of a layer.
                modelLayer.Clear();
                fillLayer.Clear();
                supportLayer.Clear();
                travelLayer.Clear();
                if (stream != null)
                {
                    stream.Close();
                }
                // Forces a collection so the large chunk buffer and decoded text can be reclaimed
                // right after the load.
                GC.Collect();
            }
        }

        /// <summary>
        /// Disposes the four layer buffers and the four per-kind materials.
        /// </summary>
        public void Dispose()
        {
            modelLayer.Dispose();
            fillLayer.Dispose();
            supportLayer.Dispose();
            travelLayer.Dispose();
            travelMaterial.Dispose();
            modelMaterial.Dispose();
            fillMaterial.Dispose();
            supportMaterial.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
