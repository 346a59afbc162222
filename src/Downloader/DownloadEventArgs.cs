using System;

namespace Downloader
{
	/// <summary>
	/// Sizes in bytes; CurrentFileSize counts what is on disk, including a resumed part.
	/// </summary>
	public class DownloadEventArgs : EventArgs
	{
		public readonly long TotalFileSize;
		public readonly long CurrentFileSize;

		public DownloadEventArgs(long TotalFileSize, long CurrentFileSize)
		{
			this.TotalFileSize = TotalFileSize;
			this.CurrentFileSize = CurrentFileSize;
		}
	}
}
