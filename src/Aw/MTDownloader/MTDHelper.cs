/*
 * Static helpers for the downloader. They convert byte counts to and from strings such as "1.50
 * K", read a remote file's size or last-modified time over HTTP, take a file name from a URL,
 * check connectivity through WinINet, and append to files in the application directory. Log writes
 * to downloads.log on a background thread, and both HTTP helpers send their errors through it
 * instead of throwing.
 */
#region Using Directives

using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Management;
using System.Runtime.InteropServices;

using System.Linq;

#endregion

namespace Aw.MTDownloader
{
    public class MTDHelper
	{		
		/// <summary>
		/// WinINet's InternetGetConnectedState, used by CheckLocalConn.
		/// </summary>
		[DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);
		
		/// <summary>
		/// 获取带格式的文件大小 byte -> Byte，K，M，G
		/// </summary>
		/// <param name="_byte"></param> 
		public static string GetSizeStrByByte(long _byte)
		{
			string result = "";
			int buffer = 1024;
			long size = 0;

			size = _byte;

			// Thresholds are powers of 1024 and each branch formats two decimals: 1536 gives "1.50
			// K", 1048576 gives "1.00 M" and 512 gives "512.00 Byte". Negative counts fall into
			// the Byte branch.
			if (size <  buffer)			result = size.ToString("F2") + " Byte";
			if (size >= buffer && size < buffer * buffer) result = (size/(double)buffer).ToString("F2")+" K";
			if (size >= buffer * buffer && size < buffer * buffer * buffer) result = (size/(double)buffer/(double)buffer).ToString("F2")+" M";
			if (size >= buffer * buffer * buffer) result = (size/(double)buffer/(double)buffer/(double)buffer).ToString("F2")+" G";
			return result;
		}
		/// <summary>
		/// 从带格式的文件大小获取字节数 Byte，K，M，G -> byte
		/// </summary>
		/// <param name="sizeStr"></param> 
		public static long GetByteBySizeStr(string sizeStr)
		{
			long result = 0;
			double tmpSize = 0;
			// Reverses GetSizeStrByByte by stripping the unit text and parsing the rest, so "1.50
			// K" becomes 1.5 × 1024 = 1536 bytes. Text with no known unit or an unparseable number
			// gives 0, and a fractional byte is truncated; null input throws from IndexOf.
			if (sizeStr.IndexOf("Byte") != -1)
			{
				if (double.TryParse(sizeStr.Replace("Byte", ""), out tmpSize))
				{
					result = (long)tmpSize;
				}
			}
			else if (sizeStr.IndexOf("K") != -1)
			{
				if (double.TryParse(sizeStr.Replace("K", ""), out tmpSize))
				{
					result = (long)(tmpSize * 1024);
				}
			}
			else if (sizeStr.IndexOf("M") != -1)
			{
				if (double.TryParse(sizeStr.Replace("M", ""), out tmpSize))
				{
					result = (long)(tmpSize * 1024 * 1024);
				}
			}
			else if (sizeStr.IndexOf("G") != -1)
			{
				if (double.TryParse(sizeStr.Replace("G", ""), out tmpSize))
				{
					result = (long)(tmpSize * 1024 * 1024 * 1024);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// 从url获得文件最后修改时间
		/// </summary>
		public static DateTime GetModifyTimeFromHttp(string httpFile)
		{
            // If the request fails, the current local time is returned, so a caller cannot tell a
            // failure from a real date.
            DateTime result = DateTime.Now;
			try
			{
				HttpWebRequest webrequest				= (HttpWebRequest)WebRequest.Create(httpFile);
				HttpWebResponse response				= (HttpWebResponse)webrequest.GetResponse();
				
                result = response.LastModified;				
				response.Close();				
			}
			catch (Exception ex)
			{
				Log("获取远程文件的最后修改时间出错：  " + ex.Message);
			}
			return result;
		}

        /// <summary>
		/// 从url获得文件大小
		/// </summary>
		public static long GetFileSizeFromHttp(string httpFile)
		{
            long httpLength = 0;
			try
			{
				// The request uses the default GET method, and only the response headers are read
				// before the response is closed.
				HttpWebRequest webrequest				= (HttpWebRequest)WebRequest.Create(httpFile);
                HttpWebResponse response				= (HttpWebResponse)webrequest.GetResponse();

                httpLength = response.ContentLength;				
				response.Close();				
			}
			catch (Exception ex)
			{
				Log("获取远程文件的文件大小出错（URL:"+httpFile+"）：\r\n" + ex.Message);
			}
			return httpLength;
		}
		
		/// <summary>
		/// 通过URL获取文件名
		/// </summary>
		public static string GetFileNameByURL(string _url)
		{
			string fileName = "";
			if (!string.IsNullOrEmpty(_url))
			{
				fileName = _url.Split('/').Last();
			}
			return fileName;
		}
		
		/// <summary>
		/// 检测本机是否连网
		/// </summary>
		public static bool CheckLocalConn()
		{
			int flags = 0;
			// Returns false if the call fails, or if only flags other than modem or LAN are set.
			if(!InternetGetConnectedState(ref flags, 0))
			{
				return false;
			}
			if((flags & 1) != 0)//INTERNET_CONNECTION_MODEM
			{
				return true;
			}
			if((flags & 2) != 0)//INTERNET_CONNECTION_LAN
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Log 
		/// </summary>
		static readonly object _lock = new object();
		public static void Log(string logText)
		{
			// Each call starts a new thread and returns at once. The lock keeps concurrent appends
			// from interleaving, and any I/O error is discarded.
			ParameterizedThreadStart call = delegate(object obj) {
				lock (_lock)
				{
					string fileName = AppDomain.CurrentDomain.BaseDirectory + "\\downloads.log";
					FileStream aFile;
					try
					{
						aFile = new FileStream(fileName, FileMode.Append);
						StreamWriter sw = new StreamWriter(aFile);
						sw.Write("\r\n"+DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"  "+logText+"\r\n");
						sw.Flush();
						sw.Close();
						aFile.Close();
					}
					catch(Exception){}
				}
			};
			new Thread(call).Start();
		}
		
		/// <summary>
		/// Writes the text exactly as given, with no timestamp, using the chosen mode (Append by
		/// default) on a file under the base directory.
		/// </summary>
		public static void WriteFile(String text , String fileName , FileMode mode = FileMode.Append)
		{
	        String filePath = AppDomain.CurrentDomain.BaseDirectory + "\\" + fileName;
	        FileStream aFile = new FileStream(filePath , mode);
	        StreamWriter sw = new StreamWriter(aFile);
	        sw.Write(text);
	        sw.Flush();
	        sw.Close();
	        aFile.Close();
		}

	}
}
