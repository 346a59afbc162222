using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Downloader
{
	/// <summary>
	/// Download tasks keyed by the file's md5, each saved as &lt;tempDir&gt;/&lt;md5&gt;. A started task
	/// runs on its own thread with FileDownloader (resuming a partial file), then checks the MD5
	/// (case-insensitive hex); a mismatch deletes the file and downloads it once more before the task
	/// fails. TaskEndEvent is raised on the worker thread when a task finishes or fails.
	/// </summary>
	public class DownloadManager
	{
		private const int MaxTries = 2;

		public class TaskEndArgs : EventArgs
		{
			public readonly DownloadTaskInfo TaskInfo;
			public readonly DownloadTaskErrorInfo ErrorInfo;

			public TaskEndArgs(DownloadTaskInfo taskInfo, DownloadTaskErrorInfo errorInfo)
			{
				TaskInfo = taskInfo;
				ErrorInfo = errorInfo;
			}
		}

		private class Task
		{
			public string md5;
			public string url;
			public string localPath;
			public DownloadTaskStatus status = DownloadTaskStatus.NotStarted;
			public long totalSize;
			public long finishedSize;
			public FileDownloader downloader;

			public DownloadTaskInfo Info()
			{
				return new DownloadTaskInfo(md5, url, localPath, status, totalSize, finishedSize);
			}
		}

		private string m_tempDir;
		private Dictionary<string, Task> m_tasks = new Dictionary<string, Task>();

		public event EventHandler<TaskEndArgs> TaskEndEvent;

		public DownloadManager(string tempDir)
		{
			m_tempDir = tempDir;
		}

		public bool AddTask(string md5, string url)
		{
			lock (m_tasks)
			{
				if (m_tasks.ContainsKey(md5))
					return false;
				m_tasks[md5] = new Task { md5 = md5, url = url, localPath = Path.Combine(m_tempDir, md5) };
				return true;
			}
		}

		public bool FindTask(string md5, out DownloadTaskInfo info)
		{
			lock (m_tasks)
			{
				Task task;
				if (m_tasks.TryGetValue(md5, out task))
				{
					info = task.Info();
					return true;
				}
			}
			info = new DownloadTaskInfo();
			return false;
		}

		public bool StartTask(string md5)
		{
			Task task;
			lock (m_tasks)
			{
				if (!m_tasks.TryGetValue(md5, out task) || !task.status.CanStart() && task.status != DownloadTaskStatus.Paused)
					return false;
				task.status = DownloadTaskStatus.Waiting;
				task.downloader = new FileDownloader();
			}
			new Thread(() => Run(task)) { IsBackground = true }.Start();
			return true;
		}

		public bool PauseTask(string md5)
		{
			lock (m_tasks)
			{
				Task task;
				if (!m_tasks.TryGetValue(md5, out task) || !task.status.CanPause())
					return false;
				task.status = DownloadTaskStatus.Paused;
				task.downloader.Cancel();
				return true;
			}
		}

		private void Run(Task task)
		{
			var error = new DownloadTaskErrorInfo(DownloadTaskErrorCode.Success, 0, null);
			FileDownloader downloader = task.downloader;
			downloader.ProgressChanged += (object sender, DownloadEventArgs e) =>
			{
				lock (m_tasks)
				{
					task.totalSize = e.TotalFileSize;
					task.finishedSize = e.CurrentFileSize;
				}
			};
			for (int attempt = 0; attempt < MaxTries; ++attempt)
			{
				lock (m_tasks)
				{
					// A task started again after a pause has a new downloader and a run of its own.
					if (task.status == DownloadTaskStatus.Paused || task.downloader != downloader)
						return;
					task.status = DownloadTaskStatus.Downloading;
				}
				try
				{
					downloader.Download(task.url, task.localPath);
				}
				catch (System.Net.WebException e)
				{
					error = new DownloadTaskErrorInfo(DownloadTaskErrorCode.NetworkError, (int)e.Status, e.Message);
					continue;
				}
				catch (IOException e)
				{
					error = new DownloadTaskErrorInfo(DownloadTaskErrorCode.IOError, 0, e.Message);
					continue;
				}
				lock (m_tasks)
				{
					if (task.status == DownloadTaskStatus.Paused || task.downloader != downloader)
						return;
				}
				if (string.Equals(CalcFileMd5(task.localPath), task.md5, StringComparison.OrdinalIgnoreCase))
				{
					error = new DownloadTaskErrorInfo(DownloadTaskErrorCode.Success, 0, null);
					break;
				}
				File.Delete(task.localPath);
				error = new DownloadTaskErrorInfo(DownloadTaskErrorCode.Md5Dismatch, 0, "md5 mismatch: " + task.url);
			}
			DownloadTaskInfo info;
			lock (m_tasks)
			{
				if (task.downloader != downloader)
					return;
				task.status = error.errorCode == DownloadTaskErrorCode.Success ? DownloadTaskStatus.Finished : DownloadTaskStatus.Failed;
				info = task.Info();
			}
			if (TaskEndEvent != null)
				TaskEndEvent(this, new TaskEndArgs(info, error));
		}

		private static string CalcFileMd5(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(fs)).Replace("-", string.Empty);
			}
		}
	}
}
