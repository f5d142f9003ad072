/*
 * Callback contract that FileDownloader drives during a copy: one start call with name and sizes,
 * one call per chunk, then a finish or error call. IsAborted is polled after each chunk to stop
 * the copy. The delegates mirror these signatures.
 */
using System;

namespace Lorledex.Eagle.AutoUpdater
{
    public delegate void ShowStartDownloadHandler(string fileName, long totalSize, long downloadedSize);
    public delegate void ShowOnePackageHandler(long totalSize, long downloadedSize, int buffSize);
    public delegate void ShowFinishDownloadHandler(long totalSize, long downloadedSize);
    public delegate void ShowDownloadErrorHandler(Exception ex);
    public interface IDownloadProgress
    {
        bool IsAborted { get; set; }

        void ShowStartDownload(string fileName, long totalSize, long downloadedSize);
        void ShowOnePackage(long totalSize, long downloadedSize, int buffSize);
        void ShowFinishDownload(long totalSize, long downloadedSize);
        void ShowDownloadError(Exception ex);

    }
}
