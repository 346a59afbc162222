using System;
using System.IO;
using System.Net;

namespace Downloader
{
	/// <summary>
	/// Synchronous HTTP download that resumes a partial file with a Range request. A file is "in
	/// progress" while the marker file &lt;path&gt;.downloading exists beside it; the marker is removed
	/// when the download completes. A server that ignores Range (answers 200) gets the file written
	/// again from the start.
	/// </summary>
	public class FileDownloader
	{
		private const string ProgressMarkerExt = ".downloading";
		private const int BufferSize = 64 * 1024;

		private volatile bool m_cancel = false;

		/// <summary>
		/// Milliseconds, for the connection and for each read.
		/// </summary>
		public int Timeout = 100000;

		public event DownloadProgressHandler ProgressChanged;
		public event EventHandler DownloadComplete;

		public static bool IsFileInProgress(string localPath)
		{
			return File.Exists(localPath + ProgressMarkerExt);
		}

		public void Cancel()
		{
			m_cancel = true;
		}

		/// <summary>
		/// Returns normally after a Cancel, leaving the partial file to be resumed. Network errors
		/// come out as WebException.
		/// </summary>
		public void Download(string url, string localPath)
		{
			m_cancel = false;
			string dir = Path.GetDirectoryName(localPath);
			if (!string.IsNullOrEmpty(dir))
				Directory.CreateDirectory(dir);
			string marker = localPath + ProgressMarkerExt;
			if (!File.Exists(marker))
			{
				File.Delete(localPath);
				File.WriteAllText(marker, url);
			}
			long existing = File.Exists(localPath) ? new FileInfo(localPath).Length : 0;

			var request = (HttpWebRequest)WebRequest.Create(url);
			request.Timeout = Timeout;
			request.ReadWriteTimeout = Timeout;
			if (existing > 0)
				request.AddRange(existing);

			HttpWebResponse response;
			try
			{
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (WebException e)
			{
				// 416: the part on disk already covers the whole file.
				var r = e.Response as HttpWebResponse;
				if (existing > 0 && r != null && r.StatusCode == HttpStatusCode.RequestedRangeNotSatisfiable)
				{
					r.Close();
					Finish(marker, existing, existing);
					return;
				}
				throw;
			}

			using (response)
			{
				bool resumed = response.StatusCode == HttpStatusCode.PartialContent;
				if (!resumed)
					existing = 0;
				long total = response.ContentLength >= 0 ? existing + response.ContentLength : -1;
				long current = existing;
				using (Stream input = response.GetResponseStream())
				using (var output = new FileStream(localPath, resumed ? FileMode.Append : FileMode.Create, FileAccess.Write))
				{
					byte[] buffer = new byte[BufferSize];
					int read;
					while (!m_cancel && (read = input.Read(buffer, 0, buffer.Length)) > 0)
					{
						output.Write(buffer, 0, read);
						current += read;
						if (ProgressChanged != null)
							ProgressChanged(this, new DownloadEventArgs(total, current));
					}
				}
				if (m_cancel)
					return;
				if (total >= 0 && current < total)
					throw new WebException("connection closed before the end of the file", WebExceptionStatus.ConnectionClosed);
				Finish(marker, total >= 0 ? total : current, current);
			}
		}

		private void Finish(string marker, long total, long current)
		{
			if (ProgressChanged != null)
				ProgressChanged(this, new DownloadEventArgs(total, current));
			File.Delete(marker);
			if (DownloadComplete != null)
				DownloadComplete(this, EventArgs.Empty);
		}
	}
}
