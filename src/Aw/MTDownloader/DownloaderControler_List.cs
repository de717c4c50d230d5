/*
 * Tracks a batch of downloads held by the MyDownloader DownloadManager singleton and keeps at most
 * maxDownloadJobs of them running. The constructor starts the App instance, which Dispose shuts
 * down. BreakpointContinuation reloads the manager's jobs into DownloadList and moves jobs whose
 * partial file has vanished into DownloadErrorList. AddDownloader and RemoveDownloader edit
 * DownloadList and then reschedule through IntelligentStartDownload. CalculatePercent is meant to
 * be polled: it fills the public statistic fields and starts more jobs as others end.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Management;
using System.Collections.Generic;

using MyDownloader.Core;
using MyDownloader.Core.Common;
using MyDownloader.App;

#endregion

namespace Aw.MTDownloader
{
    // 自定义功能的工人
    public class DownloaderControler_List
    {
        //single task thread count
        public int SingleTaskThreadCount = 3;
        //max download jobs
        public int maxDownloadJobs = 5;
        //下载任务列表
        public IList<Downloader> DownloadList;
        //下载错误任务列表
        public IList<Downloader> DownloadErrorList;
        /// <summary>
        /// Outputs of CalculatePercent, overwritten on each call: byte totals, job counts and the
        /// 0–100 progress figure.
        /// </summary>
        public double totalSize;
        public double downSize;
        public double totalCount;
        public double downCount;
        public double percent;
        /// <summary>
        /// CalculatePercent only ever sets this to true, never back to false.
        /// </summary>
        public bool finish;
        
        public DownloaderControler_List()
        {
            // Starts the MyDownloader application with an empty argument list; Dispose shuts it
            // down.
            MyDownloader.App.App.Instance.Start(new string[0]);
            DownloadList = new List<Downloader>();
            DownloadErrorList = new List<Downloader>();
        }
        //添加Downloader
        public void AddDownloader(List<Downloader> infoList)
        {
            // Null or empty input returns without rescheduling.
            if (infoList == null || infoList.Count < 1)
            {
                return;
            }
            foreach (Downloader item in infoList)
            {
                DownloadList.Add(item);
            }            
            IntelligentStartDownload();
        }
        //移除Downloader
        public void RemoveDownloader(List<Downloader> infoList)
        {
            if (infoList == null || infoList.Count < 1)
            {
                return;
            }
            foreach (Downloader item in infoList)
            {
                // Removes the job only from this class's list, so it stays in DownloadManager;
                // items not in the list are ignored.
                DownloadList.Remove(item);
            }
            IntelligentStartDownload();
        }
        //智能启动任务
        public void IntelligentStartDownload()
        {
            //获取正在下载的个数
            int activeCount = GetActiveJobsCount();
            // Free slots are maxDownloadJobs minus active jobs, so with 5 allowed and 2 active, up
            // to 3 jobs are started.
            if(activeCount < maxDownloadJobs)
            {
                int startCount = 0;
                // Candidates come from the manager's full download list, in order, rather than
                // from DownloadList. The loop stops once enough jobs have started or the list runs
                // out.
                for (int i = 0; startCount < maxDownloadJobs - activeCount && i < DownloadManager.Instance.Downloads.Count; i++)
                {
                    Downloader download = DownloadManager.Instance.Downloads[i];
                    // Any state other than Ended qualifies, so jobs that ended with an error can
                    // be started again.
                    if ((download.State != DownloaderState.Ended) && (!download.IsWorking()))
                    {
                        download.Start();
                        startCount++;
                    }
                }
            }
        }
        //获取正在下载的个数
        private int GetActiveJobsCount()
        {
            int num = 0;
            for (int i = 0; i < DownloadList.Count; i++)
            {
                // Jobs waiting to reconnect are not counted, so they don't occupy a slot.
                if (DownloadList[i].IsWorking() && DownloadList[i].State != DownloaderState.WaitingForReconnect)
                {
                    num++;
                }
            }
            return num;
        }
        //获得下载任务总数
        public int GetTotalJobsCount()
        {
            // Counts the manager's downloads, which may differ from DownloadList.Count.
            int num = DownloadManager.Instance.Downloads.Count;
            return num;
        }
        //写文件
        public void WriteFile(String text, String fileName, FileMode mode = FileMode.Append)
        {
            // Builds the path from the base directory and the file name; Append, the default mode,
            // creates the file if it is missing.
            String filePath = AppDomain.CurrentDomain.BaseDirectory + "\\" + fileName;
            FileStream aFile = new FileStream(filePath, mode);
            StreamWriter sw = new StreamWriter(aFile);
            sw.Write(text);
            sw.Flush();
            sw.Close();
            aFile.Close();
        }
       
        public void Dispose()
        {
            MyDownloader.App.App.Instance.Dispose();
        }
        //记录文件断点续传
        public void BreakpointContinuation()
        {
            List<Downloader> InexistenceDownloadList = new List<Downloader>();
            foreach (Downloader item in DownloadManager.Instance.Downloads)
            {
                // A job is kept if its local file exists or it has transferred nothing yet; a job
                // with bytes transferred but no local file cannot resume.
                if (File.Exists(item.LocalFile) || item.Transfered <= 0)
                {
                    DownloadList.Add(item);
                }
                else
                {
                    InexistenceDownloadList.Add(item);
                }
            }            
            // Removal runs in a second loop so the manager's collection isn't changed while the
            // first loop enumerates it.
            foreach (Downloader item in InexistenceDownloadList)
            {
                // The job leaves the manager and is recorded in DownloadErrorList.
                DownloadManager.Instance.RemoveDownload(item);
                DownloadErrorList.Add(item);                
            }
            IntelligentStartDownload();
        }
        //统计信息，百分比进度
        public void CalculatePercent()
        {
            double totalBytes = 0;
            double transferBytes = 0;
            int totalCount = 0;
            int endCount = 0;
            double _percent = 0;
            double errCount = 0;
            //total tasks
            totalCount = DownloadList.Count;
            // Each pass sends one HTTP request per job to read its remote size, so the cost grows
            // with the list; a failed request adds 0.
            foreach (Downloader downloader in DownloadList)
            {
                //DownloadSize                
                transferBytes += downloader.Transfered;
                //Filesize
                totalBytes += MTDHelper.GetFileSizeFromHttp(downloader.ResourceLocation.URL);
                //end tasks                
                if (DownloaderState.Ended == downloader.State)
                {
                    endCount++;
                    // Each ended job met while other jobs remain triggers a reschedule: with 3
                    // jobs and the first ended, endCount 1 < 3 starts more.
                    if (endCount < totalCount)
                    {
                        //start new task
                        IntelligentStartDownload();
                    }
                }
                else if(DownloaderState.EndedWithError == downloader.State)
                {
                    //error tasks
                    errCount++;                    
                    // The Contains check keeps repeated polls from adding the same failed job
                    // twice.
                    if (!DownloadErrorList.Contains(downloader))
                    {
                        DownloadErrorList.Add(downloader);
                    }
                }
            }
            // With no known total size the percent stays 0; otherwise 30 MB transferred of 120 MB
            // gives 25.
            if (!(totalBytes == 0))
            {
                _percent = transferBytes / totalBytes * 100;
            }
            //if has finished all tasks
            if (endCount + errCount == totalCount)
            {
                // Every job is either ended or failed; an empty list gives 0 + 0 == 0 and also
                // counts as finished.
                finish = true;
            }
            totalSize = totalBytes;
            downSize = transferBytes;
            this.totalCount = totalCount;
            downCount = endCount;
            percent = _percent;
        }        
    }
}
