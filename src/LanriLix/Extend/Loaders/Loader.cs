/*
 * Loads triangle meshes from STL-style files on a BackgroundWorker and hands the result back as a
 * BufferGeometry. Loader owns the worker: LoadeAsync wires the caller's completion and progress
 * callbacks, then starts the worker, whose DoWork runs the subclass's DoLoadWork with the file
 * name as its argument. Both subclasses read an 84-byte header and treat the file as binary when
 * its length equals 84 plus 50 bytes per declared triangle. Any other length is reparsed as ASCII
 * text. AWSLoader passes the header, each binary record and each text line through
 * CryptorHelper.Decrypt before parsing, while STLLoader reads the bytes as they are. Dds and
 * TextureLoaderEventArgs are plain data holders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LanriLix.Core;
using LanriLix.Materials;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using System.ComponentModel;
using System.IO;
using System.Security;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Security.Cryptography;
using LanriLix.Textures;
using System.Windows.Forms;
using System.ComponentModel.Design;
using LanriLix.Geometries;
using Aw.Fw.ThreeDEngine.Utils;
using System.Threading;

namespace LanriLix.Extend.Loaders  //代表加载器空间-Extend Loader 
{
    /// <summary>
    /// Holds the size, format and mipmap levels of one texture image; every field is public and
    /// nothing here checks them against each other.
    /// </summary>
    public class Dds
    {
        public List<MipMap> Mipmaps;
        public int Width;
        public int Height;
        public int Format;
        public int MipmapCount;
        public bool IsCubemap;

        /// <summary>
        /// Mipmaps starts empty while MipmapCount starts at 1, so the count and the list length
        /// differ until a caller sets both.
        /// </summary>
        public Dds()
        {
            Mipmaps = new List<MipMap>();
            MipmapCount = 1;
        }
    }

    /// <summary>
    /// Carries one Texture to event handlers; the setter is private, so the texture cannot be
    /// swapped after construction.
    /// </summary>
    public class TextureLoaderEventArgs : EventArgs
    {
        public TextureLoaderEventArgs(Texture texture)
        {
            Texture = texture;
        }

        public Texture Texture { get; private set; }
    }

    /*
    * Loader
    * Loader类是各种加载器的基类，抽象类
    */
    public abstract class Loader
    {
        /// <summary>
        /// Creates one worker per loader and hooks DoLoadWork to its DoWork event, so the override
        /// runs on a thread-pool thread. Cancellation support is enabled because CancelAsync throws
        /// InvalidOperationException otherwise. Progress reporting stays off until LoadeAsync
        /// receives a progress callback.
        /// </summary>
        public Loader()
        {
            LoaderWorker = new BackgroundWorker();
            LoaderWorker.DoWork += DoLoadWork;
            LoaderWorker.WorkerSupportsCancellation = true;
        }

        // 加载进程对象
        public BackgroundWorker LoaderWorker { get; set; }

        /// <summary>
        /// Last ten-percent bucket (percent / 10) at which WaitForCancel paused; LoadeAsync resets
        /// it to 0 for each run.
        /// </summary>
        private int waitedPercent = 0;
        /// <summary>
        /// Pauses the worker thread for 50 ms at most once per multiple of ten percent. With calls
        /// of 10, 10, 11 and 20, it sleeps on the first 10 (bucket 1 differs from 0) and on 20
        /// only. A percent of 0 never sleeps because its bucket equals the starting value. If
        /// progress jumps from 9 to 11, that bucket is skipped without a pause.
        /// </summary>
        public void WaitForCancel(int percent)
        {
            if (percent % 10 == 0 && percent / 10 != waitedPercent)
            {
                waitedPercent = percent / 10;
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// ReportProgress throws InvalidOperationException when WorkerReportsProgress is false, so
        /// a load started without a progress callback drops these calls instead. When text is
        /// given, it reaches the callback as the UserState of the ProgressChanged args.
        /// </summary>
        public void UpdateProgress(int percent, string text = null)
        {
            if (LoaderWorker != null && LoaderWorker.WorkerReportsProgress)
            {
                if (text != null)
                {
                    LoaderWorker.ReportProgress(percent, text);
                }
                else
                {
                    LoaderWorker.ReportProgress(percent);
                }
            }
        }

        /// <summary>
        /// Only requests a stop. The running DoLoadWork notices CancellationPending at its next
        /// check, sets e.Cancel and returns, and the worker then completes with Cancelled set.
        /// </summary>
        public void CancelLoaderWorker()
        {
            LoaderWorker.CancelAsync();  //取消进程
        }

        /// <summary>
        /// Runs on the worker thread with e.Argument holding the file name passed to LoadeAsync.
        /// Overrides store their output, or an error message, in e.Result for the completion
        /// callback.
        /// </summary>
        protected abstract void DoLoadWork(object sender, DoWorkEventArgs e);
        /// <summary>
        /// These remember the delegates currently attached to the worker, so the next LoadeAsync
        /// call can detach exactly those; removing a null handler does nothing.
        /// </summary>
        private RunWorkerCompletedEventHandler completeHandler = null;
        private ProgressChangedEventHandler progressHandler = null;
        /// <summary>
        /// Starts one load. If a load is still running, the call returns at once and its callbacks
        /// are never invoked. Each callback's Invoke is converted to the event's handler type, so a
        /// callback must take a sender and the matching event args.
        /// </summary>
        public void LoadeAsync(string fileName, LoaderCompleteCallback loaderComplete,
                                LoaderProgressCallback loaderProgress = null)
        {
            if (LoaderWorker.IsBusy)
            {
                return;
            }

            // Without these removals, callbacks from earlier loads would also fire when this load
            // completes or reports progress.
            LoaderWorker.RunWorkerCompleted -= completeHandler;
            LoaderWorker.ProgressChanged -= progressHandler;
            completeHandler = null;
            progressHandler = null;
            if (loaderComplete != null)
            {
                // Each call replaces the handlers added by the previous call. WorkerReportsProgress
                // stays true once set.
                completeHandler = loaderComplete.Invoke;
                LoaderWorker.RunWorkerCompleted += completeHandler;
            }

            if (loaderProgress != null)
            {
                // This must be set before RunWorkerAsync; UpdateProgress checks it before every
                // report.
                LoaderWorker.WorkerReportsProgress = true;
                progressHandler = loaderProgress.Invoke;
                LoaderWorker.ProgressChanged += progressHandler;
            }

            // Resetting the bucket lets the new run pause again at 10%, 20% and so on.
            waitedPercent = 0;
            // The file name becomes e.Argument in DoLoadWork. RunWorkerAsync would throw on a busy
            // worker, and the IsBusy check above returns before that can happen.
            LoaderWorker.RunWorkerAsync(fileName);
        }
    }

    /// <summary>
    /// Reads the same STL layouts as STLLoader but runs the header, every 50-byte record and every
    /// text line through CryptorHelper.Decrypt first. The fields keep their values between loads
    /// made with the same instance.
    /// </summary>
    public class AWSLoader : Loader
    {
        #region 类属性
        /// <summary>
        /// Filled by whichever parser runs, with nine floats per triangle: three vertices of x, y
        /// and z.
        /// </summary>
        private float[] positions;  //STL Mesh的顶点坐标集合
        private float[] normals;    //STL
        private float[] colors;
        private UInt32[] indices;   //顶点索引集合
        #endregion  //类属性

        #region 类方法
        public AWSLoader()
        {
        }

        private void ReadArray(Stream stream, byte[] data)
        {
            var offset = 0;
            var remaining = data.Length;

            while (remaining > 0)
            {
                var read = stream.Read(data, offset, remaining);
                if (read <= 0)
                {
                    throw new EndOfStreamException(String.Format("End of stream reached with {0} bytes left to read", remaining));
                }
                remaining -= read;
                offset += read;
            }
        }

        /// <summary>
        /// Uses the invariant culture so "1.5" parses the same under locales with a comma decimal
        /// separator. Malformed text throws FormatException, which DoLoadWork turns into the result
        /// message.
        /// </summary>
        private float FloatParse(string value)
        {
            return float.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads triCount records from fs, which sits just past the header. Each record is
        /// decrypted separately and then read as a facet normal, three vertices and a 2-byte field.
        /// The normal is copied to all three vertices, so positions and normals line up entry for
        /// entry.
        /// </summary>
        private void ParseBinaryStl(FileStream fs, int triCount, DoWorkEventArgs e)
        {
            int prog = 0;
            // The arrays are sized from the declared count: triCount × 3 vertices × 3 floats, so
            // 1000 triangles give 9000 floats each.
            positions = new float[triCount * 3 * 3];
            normals = new float[triCount * 3 * 3];


            for (int i = 0; i < triCount; ++i)
            {
                byte[] fb = new byte[50];
                fs.Read(fb, 0, 50);

                // The reads below take 50 bytes, so the decrypted record must still hold that
                // many, or BinaryReader throws EndOfStreamException.
                BinaryReader br = new BinaryReader(new MemoryStream(DecryptBytes(fb)));

                // Cancellation is checked once per triangle. Breaking leaves the remaining array
                // entries at zero, and e.Cancel marks the run as cancelled.
                if (LoaderWorker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                float x = br.ReadSingle();
                float y = br.ReadSingle();
                float z = br.ReadSingle();
                for (int j = 0; j < 3; ++j)
                {
                    // For triangle i = 2 and vertex j = 1, the base index is 2*9 + 1*3 = 21, so x,
                    // y and z land at 21, 22 and 23.
                    positions[i * 9 + j * 3 + 0] = br.ReadSingle();
                    positions[i * 9 + j * 3 + 1] = br.ReadSingle();
                    positions[i * 9 + j * 3 + 2] = br.ReadSingle();

                    normals[i * 9 + j * 3 + 0] = x;
                    normals[i * 9 + j * 3 + 1] = y;
                    normals[i * 9 + j * 3 + 2] = z;
                }
                // This consumes the 2-byte field that ends each 50-byte record.
                ushort dumy = br.ReadUInt16();
                // The percent is (i + 1) / triCount, truncated. With 400 triangles, the 4th gives
                // 1 and the last gives 100. Reporting only on change limits the run to about 100
                // reports.
                int p = (int)(((float)(i + 1) / (float)triCount) * 100);
                if (p != prog)
                {
                    UpdateProgress(p);
                    prog = p;
                }

                // This is called for every triangle but pauses only when a new multiple of ten is
                // reached.
                WaitForCancel(p);
            }
        }

        /// <summary>
        /// Reopens the file and reads it in chunks of up to 2,048,000 bytes, cutting each chunk
        /// back to its last line break and rewinding so the cut-off line is read again. The lines
        /// drive a state machine: "solid" opens a model, "facet normal" sets the current normal,
        /// and "outer loop" opens a vertex list. Each "vertex" line appends a position plus a copy
        /// of that normal. "endloop", "endfacet" and "endsolid" close those states, so several
        /// solids in one file are all collected.
        /// </summary>
        private void ParseAsciiStl(string filename, DoWorkEventArgs e)
        {
            FileStream stlFile = null;
            string content = null;
            byte[] buff = null;
            try
            {
                stlFile = new FileStream(filename, FileMode.Open, FileAccess.Read);

                // Each group is one or more spaces followed by number characters, so "facet normal
                // 0 0 1" yields " 0", " 0" and " 1". float.Parse accepts the leading space.
                string facetPattern = "facet normal( +[\\d|\\.|\\+|\\-|e|E]+)( +[\\d|\\.|\\+|\\-|e|E]+)( +[\\d|\\.|\\+|\\-|e|E]+)";
                string loopPattern = "vertex( +[\\d|\\.|\\+|\\-|e|E]+)( +[\\d|\\.|\\+|\\-|e|E]+)( +[\\d|\\.|\\+|\\-|e|E]+)";
                string line = null;
                bool hasSolid = false;  //是否存在solid字段
                bool hasFacet = false;
                bool hasLoop = false;   //是否存在loop字段-顶点集

                // Normal of the current facet, copied into fs for each vertex until the next facet
                // line replaces it.
                float x = 0;
                float y = 0;
                float z = 0;

                // This fs is a local list of normals, three floats per vertex, kept in step with
                // vs; it is not a stream.
                List<float> fs = new List<float>(); //法线集
                List<float> vs = new List<float>(); //vertices集

                int rlen = 0;
                char[] line_feed = { '\n' };  //换行
                UTF8Encoding code = new UTF8Encoding(true);   //UTF-8编码
                const int BUFF_SIZE = 1024 * 1000 * 2;
                buff = new byte[BUFF_SIZE];


                int prog = 0;
                while (stlFile.Position < stlFile.Length)
                {
                    if (LoaderWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    #region 数据处理
                    // Reads whatever is left, capped at BUFF_SIZE: 5,000,000 bytes left gives
                    // 2,048,000, and 300 bytes left gives 300.
                    rlen = (int)((stlFile.Length - stlFile.Position) > BUFF_SIZE ? BUFF_SIZE : (stlFile.Length - stlFile.Position));
                    stlFile.Read(buff, 0, rlen);

                    // Scans backward for the last CR (13) or LF (10). When the chunk reached the
                    // end of the file, the condition already holds at the last byte, so the whole
                    // remainder is kept even without a trailing newline.
                    for (int i = rlen - 1; i >= 0; --i)
                    {
                        if (buff[i] == 13 || buff[i] == 10 || stlFile.Position == stlFile.Length)
                        {   //回车换行
                            // With rlen 1000 and the last LF at index 949, the offset is 949 + 1 -
                            // 1000 = -50, so the 50 bytes after the break are read again next
                            // pass.
                            stlFile.Seek(i + 1 - rlen, SeekOrigin.Current);
                            content = code.GetString(buff, 0, i + 1);

                            break;
                        }
                    }

                    // Progress is the share of the file consumed, measured after the rewind.
                    int p = (int)(((double)stlFile.Position / (double)stlFile.Length) * 100);
                    if (p != prog)
                    {
                        UpdateProgress(p);
                        prog = p;
                    }

                    WaitForCancel(p);

                    #endregion

                    // Splitting on LF alone leaves a trailing CR on CRLF lines, and the Trim below
                    // removes it.
                    string[] lines = content.Split(line_feed);
                    foreach (string l in lines)
                    {
                        if (LoaderWorker.CancellationPending)
                        {   //取消当前的后台进程
                            e.Cancel = true;
                            return;
                        }
                        // Each line is decrypted on its own before trimming, so the parser sees
                        // one decrypted string per stored line.
                        line = DecryptLine(l).Trim();
                        if (line.Length == 0)
                        {
                            continue;
                        }

                        if (line.StartsWith("#") || line.StartsWith("//"))
                        {
                            continue;
                        }

                        // Lowering the case lets the StartsWith keyword checks match "SOLID" or
                        // "EndLoop" as well.
                        line = line.ToLower();  //全部转换为小写
                        // Until a "solid" line appears, every line is ignored.
                        if (hasSolid)
                        {
                            #region 如果存在solid字段，则判断加下来的数据是否需要处理！
                            if (hasFacet)
                            {
                                if (hasLoop)
                                {
                                    // A single line may contain several "vertex x y z" matches,
                                    // and each becomes one vertex paired with the current normal.
                                    Regex reVertex = new Regex(loopPattern, RegexOptions.IgnoreCase);
                                    MatchCollection vertexRes = reVertex.Matches(line);
                                    if (vertexRes.Count > 0)
                                    {   //开始匹配相应的顶点坐标数据
                                        foreach (Match m in vertexRes)
                                        {
                                            vs.Add(FloatParse(m.Groups[1].Value));
                                            vs.Add(FloatParse(m.Groups[2].Value));
                                            vs.Add(FloatParse(m.Groups[3].Value));

                                            fs.Add(x);
                                            fs.Add(y);
                                            fs.Add(z);
                                        }
                                    }
                                    else
                                    {
                                        // Inside a loop, a line that is not a vertex can close the
                                        // loop or the whole solid; any other text is ignored.
                                        if (line.StartsWith("endloop"))
                                        {
                                            hasLoop = false;
                                        }
                                        else if (line.StartsWith("endsolid"))
                                        {
                                            hasSolid = false;
                                        }
                                    }
                                }
                                else
                                {
                                    if (line.StartsWith("outer loop"))
                                    {
                                        hasLoop = true;
                                    }
                                    else if (line.StartsWith("endfacet"))
                                    {
                                        hasFacet = false;
                                    }
                                    else if (line.StartsWith("endsolid"))
                                    {
                                        hasSolid = false;
                                    }
                                }
                            }
                            else
                            {
                                // If a line contains more than one "facet normal" match, the
                                // values of the last match win.
                                Regex reFacet = new Regex(facetPattern, RegexOptions.IgnoreCase);
                                MatchCollection facetRes = reFacet.Matches(line);
                                if (facetRes.Count > 0)
                                {
                                    foreach (Match m in facetRes)
                                    {
                                        x = FloatParse(m.Groups[1].Value);
                                        y = FloatParse(m.Groups[2].Value);
                                        z = FloatParse(m.Groups[3].Value);
                                    }
                                    hasFacet = true;
                                }
                                else
                                {
                                    if (line.StartsWith("endsolid"))
                                    {
                                        hasSolid = false;
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // Any line that starts with "solid" opens a model, whether or not a
                            // name follows.
                            if (line.StartsWith("solid"))
                            {
                                hasSolid = true;
                            }
                        }
                    }
                }

                // The arrays are built only after the whole file has been read. A cancel returns
                // earlier and leaves positions and normals holding their previous values.
                positions = vs.ToArray();
                normals = fs.ToArray();
            }
            finally
            {
                // The reopened file is closed whether parsing finishes, is cancelled or throws.
                buff = null;
                if (stlFile != null)
                {
                    stlFile.Close();
                }
            }
        }

        /// <summary>
        /// ParseAsciiStl parses whatever string CryptorHelper.Decrypt returns for each line.
        /// </summary>
        private static string DecryptLine(string line)
        {
            return CryptorHelper.Decrypt(line);
        }

        /// <summary>
        /// Byte counterpart, applied to the 84-byte header and to each 50-byte triangle record.
        /// </summary>
        private static byte[] DecryptBytes(byte[] bytes)
        {
            return CryptorHelper.Decrypt(bytes);
        }

        /// <summary>
        /// Decrypts the first 84 bytes and takes the triangle count from bytes 80–83 of the result.
        /// The binary path is chosen only when the file length is exactly 84 + 50 × count, so 1000
        /// triangles need a 50,084-byte file. Every exception becomes Result as a message string,
        /// so the completion callback must check whether Result is a BufferGeometry or a string.
        /// </summary>
        protected override void DoLoadWork(Object sender, DoWorkEventArgs e)
        {
            FileStream fs = null;
            BinaryReader br = null;
            try
            {
                string filename = e.Argument.ToString();
                fs = File.OpenRead(filename);
                // A file shorter than 84 bytes cannot hold the header and count read next.
                if (fs.Length < 84)
                {
                    throw new Exception("Incomplete file input.");
                }

                // Progress 0 with the text "ModelLoading" reaches the callback as its UserState.
                UpdateProgress(0, "ModelLoading");  // 模型加载

                byte[] buffer = new byte[84];
                fs.Read(buffer, 0, 84);
                // The 84 bytes are decrypted as one block. The reader then skips the 80-byte
                // header and reads the count as a little-endian Int32.
                br = new BinaryReader(new MemoryStream(DecryptBytes(buffer)));
                br.ReadBytes(80);  //stl 文件头
                int triCount = br.ReadInt32();  //三角形数量

                /*先判断是否是Binary STL file*/
                if (fs.Length == 84 + (triCount * 50))
                {   //处理Binary Stl model
                    // Only the header reader is closed here. fs stays open at byte 84, where the
                    // first record begins.
                    br.Close();
                    ParseBinaryStl(fs, triCount, e);
                }
                else
                {
                    // The handle is released before ParseAsciiStl reopens the file for reading.
                    // The finally block closes it again, and Close on a closed stream does nothing.
                    br.Close();  //关闭二进制读取对象
                    fs.Close();  //关闭当前文件流
                    fs.Dispose();

                    //处理Ascii Stl model
                    ParseAsciiStl(filename, e);
                }

                // Attributes are added only for arrays that are set: position and normal with item
                // size 3, index with item size 1.
                BufferGeometry geo = new BufferGeometry();
                if (indices != null) geo.AddAttribute("index", new BufferAttribute<uint>(indices, 1));
                if (positions != null) geo.AddAttribute("position", new BufferAttribute<float>(positions, 3));
                if (normals != null) geo.AddAttribute("normal", new BufferAttribute<float>(normals, 3));
                if (colors != null) geo.AddAttribute("color", new BufferAttribute<float>(colors, 3));

                e.Result = geo;
            }
            catch (Exception exception)
            {
                // Errors do not reach the Error property of RunWorkerCompleted; they arrive as a
                // message string in Result.
                e.Result = exception.Message;
            }
            finally
            {
                // These also close the reader and stream on the binary path and after errors
                // thrown before the branch.
                if (br != null)
                {
                    br.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
        #endregion  //类方法
    }

    /**
     * STLLoader
     * 
     * STLLoader 加载ASCII和binary STL格式文件
     * */
    public class STLLoader : Loader
    {
        #region 类属性
        /// <summary>
        /// Nine floats per triangle, filled by whichever parser runs. The value carries over
        /// between loads on the same instance.
        /// </summary>
        private float[] positions;  //STL Mesh的顶点坐标集合
        private float[] normals;    //STL
        private float[] colors;
        private UInt32[] indices;   //顶点索引集合
        #endregion  //类属性


        #region 类方法
        public STLLoader()
        {
        }

        /// <summary>
        /// Stream.Read may return fewer bytes than requested, so this loops until data is full. A
        /// return of 0 before then throws EndOfStreamException naming the bytes still missing.
        /// </summary>
        private void ReadArray(Stream stream, byte[] data)
        {
            var offset = 0;
            var remaining = data.Length;

            while (remaining > 0)
            {
                var read = stream.Read(data, offset, remaining);
                if (read <= 0)
                {
                    throw new EndOfStreamException(String.Format("End of stream reached with {0} bytes left to read", remaining));
                }
                remaining -= read;
                offset += read;
            }
        }

        /// <summary>
        /// Culture-independent parse: "2.5e-3" reads the same on every machine. Bad text throws
        /// FormatException, which becomes the result message.
        /// </summary>
        private float FloatParse(string value)
        {
            return float.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads directly from the reader that already consumed the header and count, so the
        /// records follow with no seek. Each record is 12 floats plus a 2-byte field, 50 bytes in
        /// all.
        /// </summary>
        private void ParseBinaryStl(BinaryReader br, int triCount, DoWorkEventArgs e)
        {
            int prog = 0;
            positions = new float[triCount * 3 * 3];
            normals = new float[triCount * 3 * 3];


            for (int i = 0; i < triCount; ++i)
            {
                // If a stop is requested, the remaining entries stay zero and the run is marked
                // cancelled.
                if (LoaderWorker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                float x = br.ReadSingle();
                float y = br.ReadSingle();
                float z = br.ReadSingle();
                for (int j = 0; j < 3; ++j)
                {
                    // Triangle 0, vertex 2 starts at index 0*9 + 2*3 = 6, and its coordinates fill
                    // 6, 7 and 8.
                    positions[i * 9 + j * 3 + 0] = br.ReadSingle();
                    positions[i * 9 + j * 3 + 1] = br.ReadSingle();
                    positions[i * 9 + j * 3 + 2] = br.ReadSingle();

                    normals[i * 9 + j * 3 + 0] = x;
                    normals[i * 9 + j * 3 + 1] = y;
                    normals[i * 9 + j * 3 + 2] = z;
                }
                // This consumes the 2-byte field at the end of each record.
                ushort dumy = br.ReadUInt16();
                // With 50 triangles, each one adds 2 percent, so the last reports 100.
                int p = (int)(((float)(i + 1) / (float)triCount) * 100);
                if (p != prog)
                {
                    UpdateProgress(p);
                    prog = p;
                }

                WaitForCancel(p);
            }
        }

        /// <summary>
        /// Uses the same chunked reader and keyword state machine as AWSLoader, but each line is
        /// parsed exactly as read.
        /// </summary>
        private void ParseAsciiStl(string filename, DoWorkEventArgs e)
        {
            FileStream stlFile = null;
            string content = null;
            byte[] buff = null;
            try
            {
                stlFile = new FileStream(filename, FileMode.Open, FileAccess.Read);

                string facetPattern = "facet normal( +[\\d|\\.|\\+|\\-|e|E]+)( +[\\d|\\.|\\+|\\-|e|E]+)( +[\\d|\\.|\\+|\\-|e|E]+)";
                string loopPattern = "vertex( +[\\d|\\.|\\+|\\-|e|E]+)( +[\\d|\\.|\\+|\\-|e|E]+)( +[\\d|\\.|\\+|\\-|e|E]+)";
                string line = null;
                bool hasSolid = false;  //是否存在solid字段
                bool hasFacet = false;
                bool hasLoop = false;   //是否存在loop字段-顶点集

                float x = 0;
                float y = 0;
                float z = 0;

                List<float> fs = new List<float>(); //法线集
                List<float> vs = new List<float>(); //vertices集

                int rlen = 0;
                char[] line_feed = { '\n' };  //换行
                UTF8Encoding code = new UTF8Encoding(true);   //UTF-8编码
                const int BUFF_SIZE = 1024 * 1000 * 2;
                buff = new byte[BUFF_SIZE];


                int prog = 0;
                while (stlFile.Position < stlFile.Length)
                {
                    if (LoaderWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    #region 数据处理
                    // The chunk length is the smaller of BUFF_SIZE and the bytes left in the file.
                    rlen = (int)((stlFile.Length - stlFile.Position) > BUFF_SIZE ? BUFF_SIZE : (stlFile.Length - stlFile.Position));
                    stlFile.Read(buff, 0, rlen);

                    // A chunk is kept only up to its last CR or LF. When the chunk reaches the end
                    // of the file, the last byte qualifies regardless.
                    for (int i = rlen - 1; i >= 0; --i)
                    {
                        if (buff[i] == 13 || buff[i] == 10 || stlFile.Position == stlFile.Length)
                        {   //回车换行
                            // With rlen 400 and the break at index 389, the offset is 389 + 1 -
                            // 400 = -10, which moves the file back 10 bytes.
                            stlFile.Seek(i + 1 - rlen, SeekOrigin.Current);
                            content = code.GetString(buff, 0, i + 1);

                            break;
                        }
                    }

                    int p = (int)(((double)stlFile.Position / (double)stlFile.Length) * 100);
                    if (p != prog)
                    {
                        UpdateProgress(p);
                        prog = p;
                    }

                    WaitForCancel(p);

                    #endregion

                    // CRLF lines keep their CR after this split until Trim removes it.
                    string[] lines = content.Split(line_feed);
                    foreach (string l in lines)
                    {
                        if (LoaderWorker.CancellationPending)
                        {   //取消当前的后台进程
                            e.Cancel = true;
                            return;
                        }
                        line = l.Trim();
                        if (line.Length == 0)
                        {
                            continue;
                        }

                        if (line.StartsWith("#") || line.StartsWith("//"))
                        {
                            continue;
                        }

                        // The regexes ignore case anyway; lowering the case is for the StartsWith
                        // checks.
                        line = line.ToLower();  //全部转换为小写
                        if (hasSolid)
                        {
                            #region 如果存在solid字段，则判断加下来的数据是否需要处理！
                            if (hasFacet)
                            {
                                if (hasLoop)
                                {
                                    // Each match adds three position floats and three copies of
                                    // the current normal, keeping vs and fs the same length.
                                    Regex reVertex = new Regex(loopPattern, RegexOptions.IgnoreCase);
                                    MatchCollection vertexRes = reVertex.Matches(line);
                                    if (vertexRes.Count > 0)
                                    {   //开始匹配相应的顶点坐标数据
                                        foreach (Match m in vertexRes)
                                        {
                                            vs.Add(FloatParse(m.Groups[1].Value));
                                            vs.Add(FloatParse(m.Groups[2].Value));
                                            vs.Add(FloatParse(m.Groups[3].Value));

                                            fs.Add(x);
                                            fs.Add(y);
                                            fs.Add(z);
                                        }
                                    }
                                    else
                                    {
                                        if (line.StartsWith("endloop"))
                                        {
                                            hasLoop = false;
                                        }
                                        else if (line.StartsWith("endsolid"))
                                        {
                                            hasSolid = false;
                                        }
                                    }
                                }
                                else
                                {
                                    if (line.StartsWith("outer loop"))
                                    {
                                        hasLoop = true;
                                    }
                                    else if (line.StartsWith("endfacet"))
                                    {
                                        hasFacet = false;
                                    }
                                    else if (line.StartsWith("endsolid"))
                                    {
                                        hasSolid = false;
                                    }
                                }
                            }
                            else
                            {
                                // This line is reached only between facets; a match sets the
                                // normal used by all vertices until the next facet line.
                                Regex reFacet = new Regex(facetPattern, RegexOptions.IgnoreCase);
                                MatchCollection facetRes = reFacet.Matches(line);
                                if (facetRes.Count > 0)
                                {
                                    foreach (Match m in facetRes)
                                    {
                                        x = FloatParse(m.Groups[1].Value);
                                        y = FloatParse(m.Groups[2].Value);
                                        z = FloatParse(m.Groups[3].Value);
                                    }
                                    hasFacet = true;
                                }
                                else
                                {
                                    if (line.StartsWith("endsolid"))
                                    {
                                        hasSolid = false;
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            if (line.StartsWith("solid"))
                            {
                                hasSolid = true;
                            }
                        }
                    }
                }

                // This runs only when the file was read to its end without a cancel.
                positions = vs.ToArray();
                normals = fs.ToArray();
            }
            finally
            {
                buff = null;
                if (stlFile != null)
                {
                    stlFile.Close();
                }
            }
        }

        /// <summary>
        /// ReadArray throws EndOfStreamException for files under 80 bytes, and ReadInt32 fails for
        /// files of 80 to 83 bytes. Both failures end up as the message in e.Result.
        /// </summary>
        protected override void DoLoadWork(Object sender, DoWorkEventArgs e)
        {
            FileStream fs = null;
            BinaryReader br = null;
            try
            {
                string filename = e.Argument.ToString();
                fs = File.OpenRead(filename);

                byte[] stlHeader = new byte[80];  //stl 文件头
                // This loop guarantees all 80 header bytes are consumed before the count is read.
                ReadArray(fs, stlHeader);

                // Wrapping fs keeps the stream position, so ReadInt32 reads bytes 80–83.
                br = new BinaryReader(fs);  //读取STLModel的二进制数据
                // The count is read as a little-endian Int32 and is trusted only through the
                // length check below.
                int triCount = br.ReadInt32();  //三角形数量

                UpdateProgress(0, "ModelLoading");  // 模型加载

                /*先判断是否是Binary STL file -- 注：Ascii文件头信息存的是solid STL file*/
                if (fs.Length == 84 + (triCount * 50))
                {   //处理Binary Stl model
                    // Records are read from the same reader, starting at byte 84.
                    ParseBinaryStl(br, triCount, e);
                }
                else
                {
                    // Closing br also closes fs, since br wraps it; the file is released before
                    // ParseAsciiStl reopens it for reading.
                    br.Close();  //关闭二进制读取对象
                    fs.Close();  //关闭当前文件流

                    //处理Ascii Stl model, 为了不占用过多的内存，进程读取一定长度的文件，然后剩余的部分前移,继续读取
                    ParseAsciiStl(filename, e);
                }
                // An 84-byte binary file that declares zero triangles also lands here, because its
                // arrays have length 0.
                if (positions == null || positions.Length == 0)
                {
                    // Neither form found a triangle, e.g. a text file or a cut-short binary file.
                    throw new Exception("No triangles in the file.");
                }

                // Position and normal are stored with item size 3, and index with item size 1.
                BufferGeometry geo = new BufferGeometry();
                if (indices != null) geo.AddAttribute("index", new BufferAttribute<uint>(indices, 1));
                if (positions != null) geo.AddAttribute("position", new BufferAttribute<float>(positions, 3));
                if (normals != null) geo.AddAttribute("normal", new BufferAttribute<float>(normals, 3));
                if (colors != null) geo.AddAttribute("color", new BufferAttribute<float>(colors, 3));

                // On success, the completion callback finds the BufferGeometry in Result.
                e.Result = geo;
            }
            catch (Exception exception)
            {
                // Both parse failures and the "No triangles" case arrive as the message string in
                // Result.
                e.Result = exception.Message;
            }
            finally
            {
                // This also closes the reader and stream on the binary path and when an exception
                // is thrown early.
                if (br != null)
                {
                    br.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
        #endregion  //类方法
    }
}
