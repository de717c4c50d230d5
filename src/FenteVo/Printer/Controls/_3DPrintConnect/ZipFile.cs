/*
 * Zips a directory tree and unzips an archive with SharpZipLib. CreateZipFile and UnZipFile each
 * run their work on a new thread and return at once. ZipSetp recurses through folders, reads each
 * file whole into memory, sets its CRC-32 and size, and writes an entry named by its
 * backslash-joined path under the top folder. UnZipFiles streams entries out in 2048-byte chunks,
 * skips entries whose folder resolves outside the target, and respects OverWrite. Each operation
 * calls its callback on the worker thread once finished; any exception becomes a message box
 * instead.
 */
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Threading;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
    public class ZipFile
    {
        public static long ZipFileSize = 0L;

        /// <summary>
        /// parentPath is the entry-name prefix. The top call passes "", so a folder "a" gives "a\"
        /// and a file x inside it becomes entry "a\x". A name is taken from after the last
        /// backslash of the full path.
        /// </summary>
        private static void ZipSetp(string strDirectory, ZipOutputStream s, string parentPath)
        {
            Crc32 crc32;
            // An empty strDirectory makes this index −1 and throws.
            if (strDirectory[strDirectory.Length - 1] != Path.DirectorySeparatorChar)
            {
                strDirectory += Path.DirectorySeparatorChar;
            }
            // One Crc32 serves every file at this folder level; Reset clears it before each file.
            crc32 = new Crc32();
            string[] fileSystemEntries = Directory.GetFileSystemEntries(strDirectory);
            for (int i = 0; i < fileSystemEntries.Length; i++)
            {
                string str = fileSystemEntries[i];
                if (Directory.Exists(str))
                {
                    string parentPath1 = parentPath;
                    parentPath1 = string.Concat(parentPath1, str.Substring(str.LastIndexOf("\\") + 1));
                    parentPath1 = string.Concat(parentPath1, "\\");
                    ZipSetp(str, s, parentPath1);
                }
                else
                {
                    using (FileStream fileStream = File.OpenRead(str))
                    {
                        // The whole file is held in one array, and the int cast limits a file to
                        // what fits in one array.
                        byte[] numArray = new byte[(int)fileStream.Length];
                        fileStream.Read(numArray, 0, (int)numArray.Length);
                        ZipEntry zipEntry = new ZipEntry(string.Concat(parentPath, str.Substring(str.LastIndexOf("\\") + 1)))
                        {
                            // Entries are stamped with the current time, not the file's own time.
                            DateTime = DateTime.Now,
                            Size = fileStream.Length
                        };
                        fileStream.Close();
                        crc32.Reset();
                        crc32.Update(numArray);
                        zipEntry.Crc = crc32.Value;
                        // Crc and Size are set before PutNextEntry so the entry header carries
                        // them.
                        s.PutNextEntry(zipEntry);
                        s.Write(numArray, 0, (int)numArray.Length);
                    }
                }
            }
        }

        private static void ZipFiles(string topDirectoryName, string zipedFileName, string password, Action<object> Action)
        {
            // A missing folder shows a message and returns without creating the archive or calling
            // Action.
            if (!Directory.Exists(topDirectoryName))
            {
                MessageBoxEx.ShowMessage("提示", "不存在需要压缩的目录", MessageType.Information);
            }
            else
            {
                using (FileStream zipVar = File.Create(zipedFileName))
                {
                    using (ZipOutputStream zipOutputStream = new ZipOutputStream(zipVar))
                    {
                        // A null or empty password leaves the archive unencrypted. The password is
                        // set before any entry so it applies to every entry.
                        if (!string.IsNullOrEmpty(password))
                        {
                            zipOutputStream.Password = password;
                        }
                        ZipSetp(topDirectoryName, zipOutputStream, "");
                    }
                }
                // This runs only after both usings have closed the streams, so the archive is
                // complete on disk. Callers touching UI from the callback must marshal to the UI
                // thread.
                Action?.Invoke(zipedFileName);
            }
        }

        /// <summary>
        /// Returns at once; zipping runs on a new thread and an exception there is shown as a message.
        /// </summary>
        public static void CreateZipFile(string topDirectoryName, string zipedFileName, string password, Action<object> Action)
        {
            StartShowingFailure(() => ZipFiles(topDirectoryName, zipedFileName, password, Action));
        }

        public static void UnZipFile(string ZipFile, string TargetDirectory, string Password, bool OverWrite, Action<object> action)
        {
            StartShowingFailure(() => UnZipFiles(ZipFile, TargetDirectory, Password, OverWrite, action));
        }

        /// <summary>
        /// Runs work on a new thread; an exception there is shown as a message instead of ending
        /// the process.
        /// </summary>
        private static void StartShowingFailure(Action work)
        {
            // A new Thread is a foreground thread by default, so the process keeps running until
            // the zip or unzip work ends.
            Thread thread = new Thread(() =>
            {
                try
                {
                    work();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.ShowMessage("提示", ex.Message, MessageType.Information);
                }
            });
            thread.Start();
        }

        private static void UnZipFiles(string ZipFile, string TargetDirectory, string Password, bool OverWrite, Action<object> action)
        {
            // The target folder is created when missing. A trailing backslash is added so the
            // concatenations below form full paths.
            if (!Directory.Exists(TargetDirectory))
            {
                Directory.CreateDirectory(TargetDirectory);
            }
            if (!TargetDirectory.EndsWith("\\"))
            {
                TargetDirectory = string.Concat(TargetDirectory, "\\");
            }
            // The resolved target is the root that every entry's folder must stay within.
            string fullTargetDirectory = Path.GetFullPath(TargetDirectory);
            using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(ZipFile)))
            {
                zipInputStream.Password = Password;
                while (true)
                {
                    ZipEntry nextEntry = zipInputStream.GetNextEntry();
                    if (nextEntry == null)
                    {
                        break;
                    }
                    // For entry "a\b.txt", str becomes "a\" and fileName "b.txt". For a top-level
                    // "b.txt", str is just "\", and GetFullPath collapses the doubled separator.
                    string str = "";
                    string name = "";
                    name = nextEntry.Name;
                    if (name != "")
                    {
                        str = string.Concat(Path.GetDirectoryName(name), "\\");
                    }
                    string fileName = Path.GetFileName(name);
                    string entryDirectory = Path.GetFullPath(string.Concat(TargetDirectory, str));
                    // An entry such as "..\x.txt" resolves above the target and is skipped without
                    // creating anything.
                    if (!entryDirectory.StartsWith(fullTargetDirectory, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    Directory.CreateDirectory(string.Concat(TargetDirectory, str));
                    if (fileName != "")
                    {
                        // A file is written when it does not exist yet, or when it exists and
                        // OverWrite is true. Otherwise the entry's data is left unread.
                        if (File.Exists(string.Concat(TargetDirectory, str, fileName)) && OverWrite || !File.Exists(string.Concat(TargetDirectory, str, fileName)))
                        {
                            using (FileStream fileStream = File.Create(string.Concat(TargetDirectory, str, fileName)))
                            {
                                int num = 2048;
                                byte[] numArray = new byte[2048];
                                while (true)
                                {
                                    // Read returns 0 at the end of the current entry, which ends
                                    // this file.
                                    num = zipInputStream.Read(numArray, 0, numArray.Length);
                                    if (num <= 0)
                                    {
                                        break;
                                    }
                                    fileStream.Write(numArray, 0, num);
                                }
                                fileStream.Close();
                            }
                        }
                    }
                }
                zipInputStream.Close();
            }
            // action receives the target path including the added trailing backslash.
            action?.Invoke(TargetDirectory);
        }

        /// <summary>
        /// Returns −1 for a null or empty path. A path to a missing file throws from OpenRead.
        /// </summary>
        public static long GetZipFileSize(string ZipFile)
        {
            long length;
            if (string.IsNullOrEmpty(ZipFile))
            {
                return -1L;
            }
            using (FileStream fileStream = File.OpenRead(ZipFile))
            {
                length = fileStream.Length;
                fileStream.Close();
            }
            return length;
        }
    }
}
