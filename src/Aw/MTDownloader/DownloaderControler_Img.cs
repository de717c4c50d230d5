/*
 * Runs a second, separate download queue for images with the same scheduling as
 * DownloaderControler, but SingleTaskThreadCount starts at 1 rather than 3. State lives in this
 * class's own static DownloadList and DownloadErrorList, and its static constructor starts the
 * MyDownloader app just as DownloaderControler's does. Adding, removing or resuming downloads
 * triggers IntelligentStartDownload, which counts active entries in this DownloadList but starts
 * candidates from DownloadManager.Instance.Downloads, the same member DownloaderControler scans.
 * Failed downloads are saved on Dispose and reloaded by GetErrorJobsCount.
 */
using MyDownloader.App;
using MyDownloader.Core;
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Aw.MTDownloader
{
    /// <summary>
    /// 下载器控制器
    /// </summary>
    public class DownloaderControler_Img
    {
        /// <summary>
        /// 总文件下载任务数  每个任务的线程数
        /// </summary>
        public static int SingleTaskThreadCount = 1;

        /// <summary>
        /// 允许同时下载文件的最大任务数
        /// </summary>
        public static int maxDownloadJobs = 5;

        /// <summary>
        /// 下载列表
        /// </summary>
        public static IList<Downloader> DownloadList;
        /// <summary>
        /// 下载失败列表
        /// </summary>
        public static IList<Downloader> DownloadErrorList;

        static DownloaderControler_Img()
        {
            // Runs once on first use of the class; DownloadList exists from here on, while
            // DownloadErrorList stays null until GetErrorJobsCount or Dispose assigns it.
            MyDownloader.App.App.Instance.Start(new string[] { });

            DownloadList = new List<Downloader>();
        }

        /// <summary>
        /// 增加下载体
        /// </summary>
        /// <param name="info"></param>
        public static void AddDownloader(Downloader info)
        {
            DownloadList.Add(info);
            // Adding re-runs the start check, so the new entry, or another idle one, starts as
            // soon as a slot is free.
            IntelligentStartDownload();
        }

        /// <summary>
        /// 移除下载体
        /// </summary>
        /// <param name="info"></param>
        public static void RemoveDownloader(Downloader info)
        {
            DownloadList.Remove(info);
            // Removing an entry frees its slot in the count and lets the next idle download start.
            IntelligentStartDownload();
        }

        #region 智能下载控制

        /// <summary>
        /// 智能下载控制 启动下载器 控制最大下载数目
        /// </summary>
        public static void IntelligentStartDownload()
        {
            // 获取当前开始下载任务
            var count = GetActiveJobsCount();

            // 超过最大允许同时下载任务数 不操作
            if (count >= maxDownloadJobs)
            {
                return;
            }

            // 未超过允许同时下载任务数
            int start = 0, d = 0;
            // Example: with maxDownloadJobs 5 and 4 active, at most 1 entry starts; entries that
            // are Ended or already working are skipped, and the loop also stops when Downloads
            // runs out.
            while (start < (maxDownloadJobs - count)
                && d < DownloadManager.Instance.Downloads.Count)
            {
                var settings = DownloadManager.Instance.Downloads[d];
                // EndedWithError differs from Ended, so a failed entry is started again by this
                // check.
                if (settings.State != DownloaderState.Ended && !settings.IsWorking())
                {
                    settings.Start();
                    start++;
                }

                d++;
            }
        }

        /// <summary>
        /// 获取当前活动任务数
        /// </summary>
        /// <returns></returns>
        private static int GetActiveJobsCount()
        {
            int result = 0;

            for (int i = 0; i < DownloadList.Count; i++)
            {
                // Entries in WaitingForReconnect are left out of the count, so they do not block
                // new starts.
                if (DownloadList[i].IsWorking() && DownloadList[i].State != DownloaderState.WaitingForReconnect)
                {
                    result++;
                }
            }

            return result;
        }

        /// <summary>
        /// 获取所有任务数
        /// 下载进度统一显示  最大是下载任务总数 100%
        /// </summary>
        public static int GetTotalJobsCount()
        {
            // Counts all DownloadManager entries in any state, not only those in this class's
            // DownloadList.
            int result = DownloadManager.Instance.Downloads.Count;

            return result;
        }

        /// <summary>
        /// 初始化   获取下载失败的下载体列表
        /// </summary>
        public static int GetErrorJobsCount()
        {
            int result = 0;

            var ff = AppDomain.CurrentDomain.BaseDirectory + "\\downloads_img.json";
            if (File.Exists(ff))
            {
                try
                {
                    var sr = new StreamReader(ff);
                    // Reads its own downloads_img.json, apart from DownloaderControler's
                    // downloads.json. Read or parse errors are swallowed and give 0.
                    DownloadErrorList = JsonConvert.DeserializeObject<IList<Downloader>>(sr.ReadToEnd());
                    sr.Close();
                    if (DownloadErrorList != null)
                    {
                        result = DownloadErrorList.Count;
                        foreach (var item in DownloadErrorList)
                        {
                            // Each entry is added through AddDownloader, so restored failures are
                            // rescheduled one by one as slots allow.
                            AddDownloader(item);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// 写下载失败列表
        /// </summary>
        /// <param name="text"></param>
        /// <param name="fileName"></param>
        /// <param name="mode"></param>
        public static void WriteFile(string text, string fileName, FileMode mode = FileMode.Append)
        {
            // The file name is joined to the base directory with a backslash.
            var baseDirectory = AppDomain.CurrentDomain.BaseDirectory + "\\" + fileName;

            // With the default Append mode text is added to the end; Create truncates an existing
            // file.
            var fs = new FileStream(baseDirectory, mode);

            var s1 = new StreamWriter(fs);
            s1.Write(text);

            s1.Flush();
            s1.Close();
            fs.Close();
        }

        /// <summary>
        /// 下载器全局释放函数  释放主要的下载体 和下载失败列表 将下载失败的体序列化下来
        /// </summary>
        public static void Dispose()
        {
            
            // Only EndedWithError downloads are saved. An empty result leaves any earlier
            // downloads_img.json untouched.
            DownloadErrorList = new List<Downloader>();
            if (DownloadList != null && DownloadList.Count > 0)
            {
                foreach (var item in DownloadList)
                {
                    if (item.State == DownloaderState.EndedWithError)
                    {
                        DownloadErrorList.Add(item);
                    }
                }
            }
            if (DownloadErrorList != null && DownloadErrorList.Count > 0)
            {
       
                try
                {
                    var content = JsonConvert.SerializeObject(DownloadErrorList);

                    // Create replaces this controller's earlier list; DownloaderControler keeps its
                    // own downloads.json.
                    WriteFile(content, "downloads_img.json", FileMode.Create);
                }
                catch (Exception)
                {
                    // Write or serialization failures propagate, and the app is then not disposed
                    // below.
                    throw;
                }
            }
            
            // Stops the MyDownloader app that the static constructor started.
            MyDownloader.App.App.Instance.Dispose();
        }

        #endregion


        /// <summary>
        /// 断点续传
        /// </summary>
        public static void BreakpointContinuation()
        {
            // Gathered first because DownloadManager.Instance.Downloads cannot be changed while
            // the foreach enumerates it.
            var temp = new List<Downloader>();
            foreach (var item in DownloadManager.Instance.Downloads)
            {
                // A download with bytes transferred but no local file is removed from
                // DownloadManager, so IntelligentStartDownload, which scans only that collection,
                // will not restart it; it is still added to DownloadList.
                if (!System.IO.File.Exists(item.LocalFile) && item.Transfered > 0)
                {
                    temp.Add(item);
                }
                else
                {
                    DownloadList.Add(item);
                }
            }

            foreach (var item in temp)
            {
                DownloadManager.Instance.RemoveDownload(item);
                DownloadList.Add(item);
            }

            IntelligentStartDownload();
        }
    }
}
