/*
 * Drives an update. The constructor compares the version in UpdateFiles.xml in the application
 * folder with the copy fetched from the update server, or from mirror URLs listed locally, and
 * when they differ it prepares a downloads folder holding the server's list. Download fetches each
 * listed file into that folder through FileDownloader and skips files already there; on success
 * Update copies the folder's contents into the application folder and replaces the local list.
 * Every failure is recorded through ContextException, which marks an error and cancels the update.
 * UpdaterForm receives all progress and error reports and must be set before Download.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace Lorledex.Eagle.AutoUpdater
{
    public class UpdateDownloader
    {
        string _errorMessage = String.Empty; //错误信息
        /// <summary>
        /// Starts true; cleared when versions match or when an error is recorded.
        /// </summary>
        bool _isNeedUpdate = true;

        const string UPDATE_XML_FILE_NAME = "UpdateFiles.xml";
        XmlFiles _serverXmlFile;
        XmlFiles _localXmlFile;
        /// <summary>
        /// Copy of the server list kept in the downloads folder. Its Finished flag and time fields
        /// record progress across runs.
        /// </summary>
        XmlFiles _downloadXmlFile;

        string _downloadDirectory;

        /// <summary>
        /// Set only by the ContextException setter.
        /// </summary>
        bool _hasError ;
        private Exception _contextException;

        /// <summary>
        /// Download clears this at its start and restores it in finally, so it is false only while
        /// a download runs.
        /// </summary>
        bool _isExitUpdate = true;

        public bool IsExitUpdate
        {
            get { return _isExitUpdate; }
        }
       
        FrmUpdater _updaterForm;
       
        public FrmUpdater UpdaterForm
        {
            get
            {
                return _updaterForm;
            }
            set
            {
                _updaterForm = value;
            }
        }
       

        /// <summary>
        /// Runs three stages: load local list, load server list, prepare the folder. Each stage
        /// runs only if no earlier stage recorded an error.
        /// </summary>
        public UpdateDownloader()
        {
            try
            {
                //加载本地的版本控制文件

                if (File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, UPDATE_XML_FILE_NAME)))
                {
                    // If the local list is missing, _localXmlFile stays null. Reading its Url
                    // below then throws into the outer catch, and the error is recorded as a
                    // server load failure.
                    _localXmlFile = new XmlFiles(Path.Combine(System.Windows.Forms.Application.StartupPath, UPDATE_XML_FILE_NAME));
                }
            }
            catch (Exception ex)
            {
                this.ContextException = ex;
                _errorMessage = "加载程序文件夹下的版本控制文件出错！";
            }


            if (!HasError)
            {
                try
                {
                    //加载服务器上的版本控制文件
                    string serverXmlFilePath = CombineUrlPath(_localXmlFile.Url, UPDATE_XML_FILE_NAME);
                    bool isLoad = false;
                    Exception lastErr = null;
                    try
                    {
                        _serverXmlFile = new XmlFiles(serverXmlFilePath);
                        isLoad = true;
                    }
                    catch (Exception err)
                    {
                        // Fallback: the local list's other URLs are tried in order, skipping any
                        // whose list path equals the one that already failed. The first that loads
                        // becomes the server list, and its Url is set to that mirror so later file
                        // downloads use it too. lastErr keeps the most recent failure for
                        // reporting.
                        int i = 0;
                        List<string> otherUrls = _localXmlFile.GetOtherUrls();
                        lastErr = err;
                        string firstServerXmlFilePath = serverXmlFilePath;

                        while (!isLoad)
                        {                            
                            if (i >= otherUrls.Count)
                            {
                                break;
                            }
                            serverXmlFilePath = CombineUrlPath(otherUrls[i], UPDATE_XML_FILE_NAME);

                            try
                            {
                                if (serverXmlFilePath != firstServerXmlFilePath)
                                {
                                    _serverXmlFile = new XmlFiles(serverXmlFilePath);
                                    _serverXmlFile.Url = otherUrls[i];
                                    isLoad = true;
                                    break;
                                }
                            }
                            catch (Exception err2)
                            {
                                lastErr = err2;
                            }
                            i++;
                        }
                    }
                    
                    if (!isLoad)
                    {
                        // With no source loaded, the last exception is recorded, which also
                        // disables the update.
                        this.ContextException = lastErr;
                        _errorMessage = "加载更新服务器上的版本控制文件出错！";
                    }

                    
                }
                catch (Exception ex)
                {
                    this.ContextException = ex;
                    _errorMessage = "加载更新服务器上的版本控制文件出错！";
                }
            }
            if (!HasError)
            {
                _downloadDirectory = Path.Combine(System.Windows.Forms.Application.StartupPath, "downloads");
                if (File.Exists(Path.Combine(_downloadDirectory, UPDATE_XML_FILE_NAME)))
                {
                    try
                    {
                        _downloadXmlFile = new XmlFiles(
                          Path.Combine(_downloadDirectory, UPDATE_XML_FILE_NAME));
                    }
                    catch
                    {
                        // An unreadable download list is treated as absent, which forces the
                        // folder to be rebuilt below.
                        _downloadXmlFile = null;
                    }
                }

                try
                {
                    // Versions are compared as trimmed strings for inequality only, so any
                    // difference starts an update, including a lower server version. For example,
                    // "1.0" and "1.0 " count as equal.
                    if (_serverXmlFile.Version.Trim() != _localXmlFile.Version.Trim())
                    {
                        // The folder is reused only when its saved list has the server's version.
                        // Files fetched by an interrupted earlier run are then kept and skipped
                        // later; otherwise the folder is emptied and seeded again.
                        if ((_downloadXmlFile == null) || (_downloadXmlFile.Version.Trim() != _serverXmlFile.Version.Trim()))
                        {
                            if (Directory.Exists(_downloadDirectory))
                            {

                                foreach (string directory in Directory.GetDirectories(_downloadDirectory))
                                {
                                    // Subfolders are deleted recursively before the loose files.
                                    Directory.Delete(directory, true);
                                }

                                foreach (string file in Directory.GetFiles(_downloadDirectory))
                                {
                                    File.Delete(file);
                                }
                            }
                            else
                            {
                                Directory.CreateDirectory(_downloadDirectory);
                            }

                            // The list is saved, reloaded from disk, marked unfinished with the
                            // current time and saved again, so the folder's list always describes
                            // an update in progress.
                            _serverXmlFile.Save(Path.Combine(_downloadDirectory, UPDATE_XML_FILE_NAME));
                            _downloadXmlFile = new XmlFiles(
                                Path.Combine(_downloadDirectory, UPDATE_XML_FILE_NAME));
                            _downloadXmlFile.LastDownloadTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            _downloadXmlFile.Finished = false;
                            _downloadXmlFile.Save(Path.Combine(_downloadDirectory, UPDATE_XML_FILE_NAME));
                        }
                    }
                    else
                    {
                        _isNeedUpdate = false;
                    }
                }
                catch (Exception ex)
                {
                    this.ContextException = ex;
                    _errorMessage = "准备下载文件夹出错！";
                }
            }
        }

        private string CombineUrlPath(string url, string fileName)
        {
            url = url.Trim();
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase))
            {
                if (url.EndsWith("/"))
                {
                    url += fileName;
                }
                else
                {
                    url = string.Format("{0}/{1}", url, fileName);
                }
            }
            else
            {
                url = Path.Combine(url, fileName);
            }

            return url;
        }

        public bool HasError
        {
            get
            {
                return _hasError;
            }
        }

        public Exception ContextException 
        {
            get
            {
                return _contextException;
            }
            set
            {
                // Assigning any exception, even null, marks the downloader failed and cancels the
                // update; nothing here clears _hasError again.
                _hasError = true;
                _isNeedUpdate = false;
                _contextException = value;
            }
        }

        //是否需要更新原文件
        public bool IsNeedUpdate
        {
            get { return _isNeedUpdate; }
        }

        // 自定义的错误信息
        public string ContextErrorMessage
        {
            get { return _errorMessage; }
        }

        /// <summary>
        /// 获取本地的版本控制文件
        /// </summary>
        public XmlFiles LocalXmlFile
        {
            get { return _localXmlFile; }
        }

        #region
        /// <summary>下载文件</summary>
        public void Download()
        {
            // Only toggles IsExitUpdate when an error exists or no update is needed. Otherwise
            // files are fetched in list order and the loop stops at the first failure, which
            // leaves the download list unfinished so a later run resumes.
            try
            {
               
                _isExitUpdate = false;
                if (!HasError && IsNeedUpdate)
                {
                    UpdaterForm.StartDownload();

                    List<UpdateFile> files = _serverXmlFile.GetFiles();

                    bool completed = true;

                    for (int i = 0; i < files.Count; i++)
                    {
                        // Abort is checked between files; during a file, FileDownloader polls the
                        // same form through IDownloadProgress.
                        if (UpdaterForm.IsAborted)
                        {
                            _isExitUpdate = true;
                            throw new Exception("用户终止下载");
                        }

                        // Presence alone counts as downloaded. FileDownloader creates the final
                        // name only after a full copy, while partial data stays in its temp file.
                        if (!File.Exists(Path.Combine(_downloadDirectory, files[i].Name)))
                        {
                            FileDownloader downloader = new FileDownloader(
                                                             CombineUrlPath(_serverXmlFile.Url, files[i].Name),
                                                             files[i].Name, _downloadDirectory, UpdaterForm);
                            // FileDownloader reports its own errors to the form and returns false,
                            // so nothing is thrown here for a failed file.
                            bool ok = downloader.Download();

                            if (!ok)
                            {
                                completed = false;
                                break;
                            }
                        }
                        else
                        {
                            UpdaterForm.ShowAlreadyDownload(files[i].Name);
                        }
                    }
                    if (completed)
                    {
                        // Marking the list finished before Update records that every listed file
                        // is present.
                        _downloadXmlFile.Finished = true;
                        _downloadXmlFile.Save(Path.Combine(_downloadDirectory, UPDATE_XML_FILE_NAME));
                        UpdaterForm.FinishDownload();

                        Update();
                    }
                    else
                    {
                        UpdaterForm.AbortUpdate();
                    }
                }
            }
            catch (Exception err)
            {
                // Errors with no form, or after the user aborted, are swallowed without a report.
                if ((UpdaterForm == null) || UpdaterForm.IsAborted) { }
                else
                {
                    UpdaterForm.ShowException("下载文件出错", err);
                }
            }
            finally
            { 
                _isExitUpdate = true;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        private void Update()
        {
            // Moves the downloaded tree into the application folder, keeping relative paths, then
            // makes the downloaded list the new local list.
            try
            {
                UpdaterForm.StartUpdate();
                List<string> filesToUpdate = new List<string> ();
                // The running executable's downloaded copy is later dropped from the list, so the
                // running program's own file is not overwritten.
                string exeFileName = Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);
                string localDir = System.Windows.Forms.Application.StartupPath;

                string relativePath = string.Empty;
                string localFile = string.Empty;
                string localFileDirectory = string.Empty;

                GetFiles(_downloadDirectory, filesToUpdate);
                if (filesToUpdate.Contains(Path.Combine(_downloadDirectory, exeFileName)))
                {
                    filesToUpdate.Remove(Path.Combine(_downloadDirectory, exeFileName));
                }

                // The list file is also excluded because it is saved into the application folder
                // separately below.
                if (filesToUpdate.Contains(Path.Combine(_downloadDirectory,UPDATE_XML_FILE_NAME)))
                {
                    filesToUpdate.Remove(Path.Combine(_downloadDirectory, UPDATE_XML_FILE_NAME));
                }

                for (int i = 0; i < filesToUpdate.Count; i++)
                {
                    // Removes the downloads folder prefix: "...\downloads\lib\a.dll" gives
                    // "lib\a.dll", which is copied to "lib\a.dll" under the startup folder.
                    relativePath = filesToUpdate[i].Replace(_downloadDirectory + Path.DirectorySeparatorChar, string.Empty);
                    localFile = Path.Combine(localDir, relativePath);
                    localFileDirectory = Path.GetDirectoryName(localFile);

                    if (!Directory.Exists(localFileDirectory))
                    {
                        Directory.CreateDirectory(localFileDirectory);
                    }
                    // Overwrites the installed file, deletes the downloaded copy, then reports the
                    // file count and the 1-based index.
                    File.Copy(filesToUpdate[i], localFile, true);

                    File.Delete(filesToUpdate[i]);
                    UpdaterForm.ShowUpdateFile(relativePath, filesToUpdate.Count, i + 1);
                }

                _downloadXmlFile.LastUpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // The download list, with its new update time, becomes the local list, so the next
                // version check compares against the installed version.
                _downloadXmlFile.Save(Path.Combine(localDir, UPDATE_XML_FILE_NAME));

                // With the folder's list removed, a later run finds no saved list and rebuilds the
                // folder when a new version appears.
                File.Delete(Path.Combine(_downloadDirectory, UPDATE_XML_FILE_NAME));

                UpdaterForm.FinishUpdate();
            }
            catch (Exception err)
            {
                if ((UpdaterForm == null) || UpdaterForm.IsAborted) { }
                else
                {
                    UpdaterForm.ShowException("更新文件出错",err);
                }
                // Files copied before the failure stay replaced; the form is told the update was
                // aborted.
                UpdaterForm.AbortUpdate();
            }
        }

        /// <summary>
        /// Depth-first collection: a folder's files come first, then each subfolder recursively,
        /// all appended to the caller's list.
        /// </summary>
        private void GetFiles(string directory, List<string> files)
        {
            foreach (string file in Directory.GetFiles(directory))
            {
                files.Add(file);
            }

            foreach (string subDirectory in Directory.GetDirectories(directory))
            {
                GetFiles(subDirectory, files);
            }
        }
    }
    #endregion
}
