/*
 * Drives the download code against a local HTTP listener, and the model library window against the
 * shared test database. Download polls a download controller until it reports finished. FileServer
 * answers whole and ranged requests with one fixed body. The theme test points the program's
 * server setting at that listener, clicks a theme's tile and waits for its files. Each test
 * restores what it changes: the config file, the model row and the downloaded folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Aw.MTDownloader;
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls.ModelLibrary;
using FenteVo.Printer.MainWindow;
using MyDownloader.Core;
using Xunit;

namespace FenteVo.Printer.Tests
{
    public class DownloaderTests
    {
        static DownloaderTests()
        {
            // Runs the DataTests static constructor, which opens the temp database, so these tests
            // find it open even when no DataTests test has run yet.
            RuntimeHelpers.RunClassConstructor(typeof(DataTests).TypeHandle);
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once, which
            // leaves the port free for the caller.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Serves body at every path of a 127.0.0.1 port, honouring "Range: bytes=a-b".
        /// </summary>
        private sealed class FileServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            public string Url;

            public FileServer(byte[] body)
            {
                Url = "http://127.0.0.1:" + FreePort() + "/ThemeSelection/model.stl";
                listener.Prefixes.Add(Url.Substring(0, Url.IndexOf("/Theme", StringComparison.Ordinal) + 1));
                listener.Start();
                new Thread(() =>
                {
                    // GetContext blocks until a request comes. When Dispose stops the listener,
                    // GetContext throws, the empty catch takes the exception, and the loop ends
                    // because IsListening is now false.
                    while (listener.IsListening)
                    {
                        try
                        {
                            HttpListenerContext c = listener.GetContext();
                            // Without a Range header the whole body goes out with the default
                            // status. With bytes=0-99, from is 0 and to is 99, the status is 206
                            // and 100 bytes are written.
                            long from = 0, to = body.Length - 1;
                            string range = c.Request.Headers["Range"];
                            c.Response.AddHeader("Accept-Ranges", "bytes");
                            if (range != null)
                            {
                                string[] ends = range.Substring("bytes=".Length).Split('-');
                                from = long.Parse(ends[0]);
                                to = long.Parse(ends[1]);
                                c.Response.StatusCode = 206;
                                c.Response.AddHeader("Content-Range", "bytes " + from + "-" + to + "/" + body.Length);
                            }
                            // The length is set for HEAD too, so a HEAD request learns the size
                            // without receiving a body.
                            c.Response.ContentLength64 = to - from + 1;
                            if (c.Request.HttpMethod != "HEAD")
                            {
                                c.Response.OutputStream.Write(body, (int)from, (int)(to - from + 1));
                            }
                            c.Response.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                listener.Stop();
                listener.Close();
            }
        }

        /// <summary>
        /// Starts one download with no extra locations and polls the controller every 100 ms, up to
        /// 300 times, which is about 30 seconds. The controller is returned whether it finished or
        /// not, so callers assert finish themselves.
        /// </summary>
        private static DownloaderControler_List Download(string url, string localFile)
        {
            Downloader d = DownloadManager.Instance.Add(new ResourceLocation { URL = url }, new ResourceLocation[0], localFile, 3, false);
            DownloaderControler_List control = new DownloaderControler_List();
            control.AddDownloader(new List<Downloader> { d });
            for (int i = 0; i < 300 && !control.finish; i++)
            {
                Thread.Sleep(100);
                control.CalculatePercent();
            }
            return control;
        }

        [Fact]
        public void ServerDownEndsWithErrorAtZeroPercent()
        {
            // The file goes into a folder that does not exist yet, under a fresh Guid name.
            string file = Path.Combine(Path.GetTempPath(), "dl-" + Guid.NewGuid().ToString("N"), "model.stl");

            // A freshly freed port has nothing listening, so the download is expected to end with
            // one error and no progress.
            DownloaderControler_List control = Download("http://127.0.0.1:" + FreePort() + "/ThemeSelection/model.stl", file);

            Assert.True(control.finish);
            Assert.Single(control.DownloadErrorList);
            Assert.Equal(DownloaderState.EndedWithError, control.DownloadErrorList[0].State);
            Assert.Equal(0, control.percent);
        }

        [Fact]
        public void ClickingASubjectTileHandsItsModelsToTheMainWindow()
        {
            // GetUninitializedObject gives a MainForm whose constructor never ran, so no main
            // window is built. The test only reads ImportFileNames from it afterwards.
            MainForm main = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            using (ModelLibrary library = new ModelLibrary(main))
            {
                library.Show();
                Application.DoEvents();
                // Takes the first tile whose model has UserType 1. Its models are the bundled
                // geometry files checked below.
                ThemeModel tile = library.Controls.Find("ThemeModel", true).OfType<ThemeModel>().First(t => t.awModelData.UserType == 1);
                // OnClick is protected, so it is called through reflection on the tile's image to
                // raise Click as a user's click would.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(tile.model_image, new object[] { EventArgs.Empty });

                Assert.Equal(DialogResult.OK, library.DialogResult);
                // Sorting the imported names makes the check independent of the order in which the
                // library hands them over.
                Assert.Equal(new[] { "cube.stl", "pyramid.stl" }.Select(n => Path.Combine(Application.StartupPath, "Resources/SubjectSelection/Geometry/" + n)),
                    main.ImportFileNames.OrderBy(n => n));
            }
        }

        [Fact]
        public void DownloadingAThemeFetchesItsFilesAndMarksItDownloaded()
        {
            // Every file served is a picture, so the tile can show the theme's picture too.
            byte[] body = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources/SubjectSelection/Geometry/geometry.png"));
            // AppConfig.xml is rewritten for the test, so its text is kept in before and written
            // back in finally.
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppConfig.xml");
            string before = File.ReadAllText(config);
            string folder = Path.Combine(Application.StartupPath, "Resources", "ThemeSelection");
            MainForm main = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            using (FileServer server = new FileServer(body))
            using (ModelLibrary library = new ModelLibrary(main))
            {
                ThemeModel tile = null;
                try
                {
                    // The program's setting points at the test's server.
                    File.WriteAllText(config, before.Replace(CommonSetting.ReadConfig("ServerFolder"), server.Url.Remove(server.Url.IndexOf("ThemeSelection", StringComparison.Ordinal))));
                    library.Show();
                    // The theme list is chosen first, and the tile picked by title is searched for
                    // only after this click.
                    Ui.Find<RadioButton>(library, "theme_type").PerformClick();
                    tile = library.Controls.Find("ThemeModel", true).OfType<ThemeModel>().First(t => t.awModelData.Title == "积木");
                    // Clicking the tile's ellipse starts the theme's download. The wait then
                    // watches the database check that reports the theme downloaded.
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tile.ellipse, new object[] { EventArgs.Empty });
                    Ui.WaitUntil(() => ModelData.IsModelDownLoad(tile.awModelData.ID), 30);

                    // Every request gets the same body, so each stored block file must equal it
                    // byte for byte.
                    Assert.Equal(body, File.ReadAllBytes(Path.Combine(folder, "Blocks", "block_1x1.stl")));
                    Assert.Equal(body, File.ReadAllBytes(Path.Combine(folder, "Blocks", "block_2x1.stl")));
                }
                finally
                {
                    File.WriteAllText(config, before);
                    if (tile != null)
                    {
                        // Status is set back to 0 and saved, because the model row lives in the
                        // database shared by the whole run.
                        tile.awModelData.Status = 0;
                        ModelData.UpdateModel(tile.awModelData);
                    }
                    // Removes the files the download wrote under the theme folder.
                    if (Directory.Exists(folder))
                    {
                        Directory.Delete(folder, true);
                    }
                }
            }
        }
    }
}
