/*
 * Downloads one URL into a temporary file beside its target, resumes a partial temp file where the
 * protocol allows, then renames the temp file to the final name and stamps it with the source's
 * last-modified time. The constructor fixes the URL, the target name and the directory.
 * LocalFileName resolves and checks the target path, and LocalTempFileName adds a suffix to it.
 * Download does the transfer and reports start, each chunk, finish or error to an optional
 * IDownloadProgress, which can also stop the transfer through IsAborted. A failed run keeps the
 * temp file, so a later Download call resumes from it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace Lorledex.Eagle.AutoUpdater
{
    public class FileDownloader
    {
        string _downloadingFileUrl;
        string _localFileName;
        /// <summary>
        /// Set by Download from the response URI, or from the file name for local sources, and
        /// passed to the progress sink; null until a response arrives.
        /// </summary>
        string _remoteFileName;

        string _downloadDirectory;

        /// <summary>
        /// 获取正在更新的文件路径
        /// </summary>
        public string DownloadFileName
        {
            get
            {
                return Path.GetFileName(LocalFileName);
            }
        }

       
        

        IDownloadProgress _downloadProgress;
        /// <summary>
        /// 获取本地文件只读属性下载
        /// </summary>
        public bool IsLocalExists
        {
            get
            {
                // Always false; no file check is made.
                return false;
            }
        }

        public FileDownloader(string downloadingFileUrl, string localFileName, string downloadDirectory, IDownloadProgress downloadProgress)
        {
            _downloadingFileUrl = downloadingFileUrl;
            _localFileName = localFileName;

            if (_localFileName == string.Empty)
            {
                Uri uri = new Uri(downloadingFileUrl);
                _localFileName = Path.GetFileName(uri.LocalPath);
            }

            _downloadDirectory = downloadDirectory;
            _downloadProgress = downloadProgress;
        }

        public FileDownloader(string downloadingFileUrl,string localFileName, string downloadDirectory) :this(downloadingFileUrl,localFileName,downloadDirectory,null)
        { }

        /// <summary>
        /// Full target path plus a fixed suffix, so the partial file sits in the target's folder
        /// and the final File.Move stays inside that folder.
        /// </summary>
        public string LocalTempFileName
        {
            get
            {
                return string.Format("{0}.{1}", LocalFileName, "___");
            }
        }

        /// <summary>
        /// Each read combines directory and name, then throws InvalidOperationException if the full
        /// path does not start with the full download directory plus a separator, so a name such as
        /// "..\x.dll" is rejected. It also creates the target's folder when missing, which lets
        /// names with subfolders such as "lib\a.dll" work. An empty directory is checked against
        /// the current directory.
        /// </summary>
        public string LocalFileName
        {
            get
            {
                string localFile = Path.Combine(_downloadDirectory, _localFileName);
                string baseDir = Path.GetFullPath(string.IsNullOrEmpty(_downloadDirectory) ? "." : _downloadDirectory)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                if (!Path.GetFullPath(localFile).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                {
                    throw new InvalidOperationException("文件路径超出下载目录：" + _localFileName);
                }
                if (!Directory.Exists(Path.GetDirectoryName(localFile)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(localFile));
                }
                return localFile;
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <returns>是否下载成功</returns>
        public bool Download()
        {
            long lPos = 0;
            bool bRet = false;
            bool bOk = false;
            FileStream fs = null;
            WebResponse wResp = null;
            DateTime? fileTime = null;

            try
            {
                if (File.Exists(LocalTempFileName))
                {
                    fs = File.OpenWrite(LocalTempFileName);
                    // Resume example: a 1000-byte temp file gives lPos 999, and the request asks
                    // for bytes from 999, so the last stored byte is written again.
                    lPos = fs.Length;
                    if (lPos > 0)
                    {
                        lPos--;
                    }
                    // OpenWrite starts at position 0, so seeking from Current lands exactly at
                    // lPos.
                    fs.Seek(lPos, SeekOrigin.Current);
                }
                else
                {
                    fs = new FileStream(LocalTempFileName, FileMode.Create);
                }

                WebRequest wReq = WebRequest.Create(_downloadingFileUrl);
                // Active FTP mode is forced for every FTP request.
                if (wReq  is FtpWebRequest)
                {
                    ((FtpWebRequest)wReq).UsePassive = false;
                }
                if (lPos > 0)
                {                    
                    if (wReq is HttpWebRequest)
                    {
                        ((HttpWebRequest)wReq).AddRange((int)lPos);
                    }
                    else if (wReq is FtpWebRequest)
                    {
                        ((FtpWebRequest)wReq).ContentOffset = lPos;
                    }
                    else
                    {
                        // Other request types, such as local file paths, get no range support, so
                        // the temp file is dropped and the copy restarts from zero.
                        lPos = 0;
                        fs.Close();
                        File.Delete(LocalTempFileName);
                        fs = new FileStream(LocalTempFileName, FileMode.Create);
                    }
                }

                wResp = wReq.GetResponse();
                if (wReq is HttpWebRequest)
                {
                    fileTime = ((HttpWebResponse)wResp).LastModified;
                    _remoteFileName = Path.GetFileName(((HttpWebResponse)wResp).ResponseUri.LocalPath);
                    //服务器不支持断点续传时返回整个文件，从头写入临时文件
                    if (lPos > 0 && ((HttpWebResponse)wResp).StatusCode != HttpStatusCode.PartialContent)
                    {
                        // lPos must also return to zero because it feeds the total size and the
                        // starting count reported below.
                        lPos = 0;
                        fs.SetLength(0);
                    }
                }
                else if (wReq is FtpWebRequest)
                {
                    fileTime = ((FtpWebResponse)wResp).LastModified;
                    _remoteFileName = Path.GetFileName(((FtpWebResponse)wResp).ResponseUri.LocalPath);
                }
                else
                {
                    //File最后修改时间 构造远程相同的文件获得
                    FileInfo localFileInfo = new FileInfo(_downloadingFileUrl);
                    fileTime = localFileInfo.LastWriteTime;
                    _remoteFileName = localFileInfo.Name;
                }

                //存储数据
                Stream stream = wResp.GetResponseStream();

                Byte[] buffer = new Byte[512];
                int iRead = 0;
                // The total given to the progress sink is the resumed offset plus the bytes this
                // response carries, for example 999 + 4001 = 5000.
                long lTotalSize = lPos + wResp.ContentLength;
                long downloadedSize = lPos;

                if (_downloadProgress != null)
                {
                    _downloadProgress.ShowStartDownload(_remoteFileName, lTotalSize, lPos);
                }
                // Reads 512-byte chunks until Read returns 0 and reports each one. IsAborted is
                // checked after each write, and an abort throws, so the catch reports it and the
                // temp file is kept for a resume.
                iRead = stream.Read(buffer, 0, buffer.Length);

                while (iRead > 0)
                {
                    fs.Write(buffer, 0, iRead);
                    downloadedSize += iRead;
                    if (_downloadProgress != null)
                    {
                        _downloadProgress.ShowOnePackage(lTotalSize, downloadedSize, iRead);

                        if (_downloadProgress.IsAborted)
                        {
                            throw new Exception("用户终止下载！");
                        }
                    }
                    iRead = stream.Read(buffer, 0, buffer.Length);
                }

                if (_downloadProgress != null)
                {
                    _downloadProgress.ShowFinishDownload(lTotalSize, downloadedSize);
                }

                // The streams are closed before the move because the temp file cannot be renamed
                // while fs holds it open. bRet then tells finally not to close them a second time.
                stream.Close();
                wResp.Close();
                fs.Close();
                bRet = true;

                // An existing target is deleted first because File.Move does not overwrite.
                if (File.Exists(LocalFileName))
                {
                    File.Delete(LocalFileName);
                }
                File.Move(LocalTempFileName, LocalFileName);

                if (fileTime.HasValue)
                {
                    File.SetLastWriteTime(LocalFileName, fileTime.Value);
                }

                // bOk is set only after the rename and timestamp succeed, so a failure there still
                // returns false even though bRet is true.
                bOk = true;
            }
            catch (Exception err)
            {
                // Exceptions, including a user abort, are not rethrown. The caller sees only
                // false, and the sink receives the exception.
                if (_downloadProgress != null)
                {
                    _downloadProgress.ShowDownloadError(err);
                }
            }
            finally
            {
                if (!bRet && fs != null)
                {
                    fs.Close();
                }
                if (!bRet && wResp != null)
                {
                    wResp.Close();
                }
            }

            return bOk;
        }
    }
}
