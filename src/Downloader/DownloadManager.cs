/*
 * Gives a DownloadTaskStatus three yes/no checks (can it start, can it pause, has it failed) and
 * defines two read-only value types. One carries a task's details and the other carries an error's
 * codes and message between the downloader and its callers.
 */
using System;

namespace Downloader
{
	public static class DownloadTaskStatusExtension
	{
	    /// <summary>
	    /// A task can be started only from NotStarted, or started again after Failed; every other
	    /// status returns false.
	    /// </summary>
	    public static bool CanStart(this DownloadTaskStatus status)
	    {
	        return status == DownloadTaskStatus.NotStarted || status == DownloadTaskStatus.Failed;
		}
	
		/// <summary>
		/// Pausing is allowed only while the task is Waiting or Downloading.
		/// </summary>
		public static bool CanPause(this DownloadTaskStatus status)
		{
			return status == DownloadTaskStatus.Waiting || status == DownloadTaskStatus.Downloading;
		}
		
		public static bool HasError(this DownloadTaskStatus status)
		{
			return status == DownloadTaskStatus.Failed;
		}
	}
	
	/// <summary>
	/// A snapshot of one task, identified by its md5; ExpansionPackManager looks tasks up by that
	/// md5 and reads status and localPath when a task ends.
	/// </summary>
	public struct DownloadTaskInfo
	{
		public readonly string md5;
		public readonly string url;
		public readonly string localPath;
		public readonly DownloadTaskStatus status;
		public readonly long totalSize;
		public readonly long finishedSize;
		
		public DownloadTaskInfo(string md5, string url, string localPath, DownloadTaskStatus status, long totalSize, long finishedSize)
		{
			this.md5 = md5;
			this.url = url;
			this.localPath = localPath;
			this.status = status;
			this.totalSize = totalSize;
			this.finishedSize = finishedSize;
		}
	}
	
    public struct DownloadTaskErrorInfo
    {
        public readonly DownloadTaskErrorCode errorCode;
        public int innerErrorCode;
        public readonly String errorMessage;
        
        public DownloadTaskErrorInfo(DownloadTaskErrorCode errorCode, int innerErrorCode, string errorMessage)
        {
			this.errorCode = errorCode;
			this.innerErrorCode = innerErrorCode;
			this.errorMessage = errorMessage;
        }
    }
}
