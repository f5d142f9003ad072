/*
 * Starts the updater: it reports a setup error, or says no update is needed, or else shows the
 * progress form and downloads on a background thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Lorledex.Eagle.AutoUpdater
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：检查更新，需要时在后台线程下载并显示进度
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();

            UpdateDownloader downloader = new UpdateDownloader();
            FrmUpdater updaterForm = new FrmUpdater();
            downloader.UpdaterForm = updaterForm;

            if (downloader.HasError)
            {
                updaterForm.ShowException(downloader.ContextErrorMessage, downloader.ContextException);
            }
            else if (!downloader.IsNeedUpdate)
            {
                MessageBox.Show("当前已是最新版本，无需更新！", updaterForm.Text);
            }
            else
            {
                // The download starts only once the form is shown, so the form's handle exists for
                // the worker's Invoke calls. The background flag lets the process end if the form
                // closes first. The last Invoke closes the form on the UI thread, which ends
                // Application.Run.
                updaterForm.Shown += delegate
                {
                    Thread thread = new Thread(delegate()
                    {
                        downloader.Download();
                        updaterForm.Invoke(new MethodInvoker(updaterForm.Close));
                    });
                    thread.IsBackground = true;
                    thread.Start();
                };
                Application.Run(updaterForm);
            }
        }
    }
}
