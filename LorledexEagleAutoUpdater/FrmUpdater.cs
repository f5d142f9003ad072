/*
 * Shows the updater's progress with a status label, a percent bar and an abort button. Download
 * callbacks from IDownloadProgress may arrive on a worker thread, so each one first re-runs itself
 * on the UI thread through Invoke before it touches a control. All text and bar changes then go
 * through ShowStatus. The abort button only sets IsAborted for the download code to read, and once
 * it is set, download errors are no longer shown.
 */
using System;
using System.Windows.Forms;

namespace Lorledex.Eagle.AutoUpdater
{
    /// <summary>
    /// 更新程序窗口，显示下载和更新进度
    /// </summary>
    public partial class FrmUpdater : Form, IDownloadProgress
    {
        public FrmUpdater()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取、设置用户是否终止更新
        /// </summary>
        public bool IsAborted { get; set; }

        #region IDownloadProgress
        /// <summary>
        /// Invoke blocks the calling thread until the UI thread has run the call, so a worker that
        /// reports progress waits for each update.
        /// </summary>
        public void ShowStartDownload(string fileName, long totalSize, long downloadedSize)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowStartDownloadHandler(ShowStartDownload), fileName, totalSize, downloadedSize);
                return;
            }
            ShowStatus("正在下载：" + fileName, totalSize, downloadedSize);
        }

        public void ShowOnePackage(long totalSize, long downloadedSize, int buffSize)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowOnePackageHandler(ShowOnePackage), totalSize, downloadedSize, buffSize);
                return;
            }
            // Keeps the current label text, so the file name that ShowStartDownload set stays on
            // screen while the bar moves.
            ShowStatus(lblStatus.Text, totalSize, downloadedSize);
        }

        public void ShowFinishDownload(long totalSize, long downloadedSize)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowFinishDownloadHandler(ShowFinishDownload), totalSize, downloadedSize);
                return;
            }
            ShowStatus(lblStatus.Text, totalSize, downloadedSize);
        }

        public void ShowDownloadError(Exception ex)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowDownloadErrorHandler(ShowDownloadError), ex);
                return;
            }
            // After the user has aborted, a failing download is expected and is not reported.
            if (!IsAborted)
            {
                ShowException("下载文件出错", ex);
            }
        }
        #endregion

        public void StartDownload()
        {
            ShowStatus("开始下载更新文件...", 0, 0);
        }

        public void ShowAlreadyDownload(string fileName)
        {
            ShowStatus("已下载：" + fileName, 1, 1);
        }

        public void FinishDownload()
        {
            ShowStatus("下载完成", 1, 1);
        }

        public void StartUpdate()
        {
            ShowStatus("开始更新文件...", 0, 0);
        }

        /// <summary>
        /// Here the bar counts files instead of bytes: 10 files with 3 updated shows 30.
        /// </summary>
        public void ShowUpdateFile(string fileName, int fileCount, int updatedCount)
        {
            ShowStatus("正在更新：" + fileName, fileCount, updatedCount);
        }

        public void FinishUpdate()
        {
            ShowStatus("更新完成", 1, 1);
        }

        public void AbortUpdate()
        {
            ShowStatus("更新已终止", 0, 0);
        }

        /// <summary>
        /// 显示并记录异常
        /// </summary>
        public void ShowException(string message, Exception err)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { ShowException(message, err); }));
                return;
            }
            // Logs before showing the box. MessageBox.Show waits until the user closes it, and so
            // does any worker thread that called in through Invoke.
            Logger.ErrorRoutine(err);
            MessageBox.Show(message + "：" + err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void ShowStatus(string text, long totalSize, long doneSize)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { ShowStatus(text, totalSize, doneSize); }));
                return;
            }
            lblStatus.Text = text;
            // Gives the percent done, capped at 100, or 0 when totalSize is not positive, which
            // avoids dividing by zero. For example, 512 of 2048 bytes gives 51200 / 2048 = 25. The
            // product is a long, so large sizes do not overflow before the cast.
            progressBar.Value = totalSize > 0 ? (int)Math.Min(100, doneSize * 100 / totalSize) : 0;
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            IsAborted = true;
        }
    }
}
