/*
 * Event delegate for download progress, plus error codes and task states; Success and NotStarted
 * are 0, so they are the defaults.
 */
namespace Downloader
{
	public delegate void DownloadProgressHandler(object sender, DownloadEventArgs e);

	public enum DownloadTaskErrorCode
	{
		Success,
		NetworkError,
		IOError,
		Md5Dismatch,
	}

	public enum DownloadTaskStatus
	{
		NotStarted,
		Paused,
		Waiting,
		Downloading,
		Finished,
		Failed,
	}
}
