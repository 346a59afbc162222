/*
 * Manages optional expansion packs listed by the platform config. Each pack is downloaded through
 * a DownloadManager keyed by md5, and a finished file is moved to expack/pack under the pack id.
 * Each pack's Downloaded or Installed state is recorded in expack/record.xml. A pack with no
 * record is None; a successful download makes it Downloaded, and a successful in-game install
 * makes it Installed. m_lock guards the record map, and download-end notifications are passed on
 * to DownloadEndEvent through MainThreadTask.
 */
using System;
using System.IO;
using System.Security;
using Resource;
using Downloader;
using System.Collections.Generic;
using PatcherSpace;

// 下载文件路径：expack/pack/pack-id
public class ExpansionPackManager
{
	public class DownloadEndEventArgs : EventArgs
	{
		public readonly string id;
		public readonly bool bSucceeded;
		
		public DownloadEndEventArgs(string id, bool bSucceeded)
		{
			this.id = id;
			this.bSucceeded = bSucceeded;
		}
	}
	

	/// <summary>
	/// Saved in record.xml as its integer value (Downloaded 0, Installed 1), so reordering the
	/// members changes how existing files are read.
	/// </summary>
	private enum ExpansionPackRecordState
	{
		Downloaded,
		Installed,
	}
	
	private struct ExpansionPackRecord
	{
		public readonly ExpansionPackRecordState state;
		
		public ExpansionPackRecord(ExpansionPackRecordState state)
		{
			this.state = state;
		}
	}

	private static ExpansionPackManager m_instance = new ExpansionPackManager();
	
	public static ExpansionPackManager Instance {
		get { return m_instance; }
	}

	/// <summary>
	/// Does no work beyond briefly taking the lock; calling it through Instance makes the singleton
	/// get built.
	/// </summary>
	public void Touch()
	{
		lock (m_lock)
		{
		}
	}

	private ExpansionPackInfo[] m_allInfo;
	private Dictionary<string, ExpansionPackRecord> m_packRecordMap = new Dictionary<string, ExpansionPackRecord>();
	private string m_assetsPath;
	private object m_lock = new object();
	/// <summary>
	/// Id of the pack being installed, or null; set by StartInstallPackInGame and cleared by
	/// OnInstallEnd.
	/// </summary>
	private string m_installingPackId;
	private Downloader.DownloadManager m_downloadManager;

	/// <summary>
	/// Order matters: m_assetsPath must be set before GetDownloadTempDir runs, and the record must
	/// be loaded before the loop so that only packs with no record get a download task.
	/// </summary>
	private ExpansionPackManager()
	{
		m_assetsPath = EntryPointParam.AssetsPath;
		m_downloadManager = new DownloadManager(GetDownloadTempDir());
		m_downloadManager.TaskEndEvent += OnDownloadTaskEnd;
		m_allInfo = PlatformConfig.GetExpansionPackInfoList();
		LoadRecord();
		foreach(var p in m_allInfo)
		{
			ExpansionPackRecord record;
			if(!m_packRecordMap.TryGetValue(p.id, out record))
			{
				// The task is only registered here; StartDownload starts it.
				m_downloadManager.AddTask(p.md5, p.url);
			}
		}
	}

	public string GetDownloadedDir()
	{
		return Path.Combine(m_assetsPath, Path.Combine("expack", "pack"));
	}

	public string GetDownloadTempDir()
	{
		return Path.Combine(m_assetsPath, Path.Combine("expack", "temp"));
	}

	private string GetRecordFilePath()
	{
		return Path.Combine(m_assetsPath, Path.Combine("expack", "record.xml"));
	}
	
	private static void CreateDirectoryForFile(string filePath)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(filePath));
	}

	public string MakePackFilePath(string packId)
	{
		return Path.Combine(GetDownloadedDir(), packId);
	}

	/// <summary>
	/// Rebuilds the map from record.xml, e.g. an item with id "a" and state "1" becomes an
	/// Installed record for "a". A missing file counts as success with an empty map, and an empty
	/// file returns false. An IO or XML error, or a missing attribute, clears the map and returns
	/// false.
	/// </summary>
	private bool LoadRecord()
	{
		lock (m_lock)
		{
			m_packRecordMap.Clear();
			if (!File.Exists(GetRecordFilePath()))
			{
				return true;
			}
			try
			{
				string xmlString = File.ReadAllText(GetRecordFilePath());
				if(xmlString == null || xmlString.Length < 1)
				{
					return false;
				}
				SecurityElement securityElement = SecurityXml.FromString(xmlString);
				var rootElement = securityElement;
				if (rootElement != null && rootElement.Children != null)
				{
					foreach (SecurityElement item in rootElement.Children)
					{
						var id = item.Attributes["id"].ToString();
						// An item without an id or state attribute throws NullReferenceException,
						// which the handler below catches.
						var state = Convert.ToInt32(item.Attributes["state"].ToString());
						m_packRecordMap[id] = new ExpansionPackRecord((ExpansionPackRecordState) state);
					}
				}
				return true;
			}
			catch (IOException ex)
			{
				m_packRecordMap.Clear();
				UnityEngine.Debug.LogException(ex);
				return false;
			}
			catch (XmlSyntaxException ex)
			{
				m_packRecordMap.Clear();
				UnityEngine.Debug.LogException(ex);
				return false;
			}
			catch(NullReferenceException ex)
			{
				m_packRecordMap.Clear();
				UnityEngine.Debug.LogException(ex);
				return false;
			}
		}
	}

	/// <summary>
	/// The XML is built under the lock and written after it is released, so the file matches the
	/// map as it was at that moment. Creates the expack directory if needed and returns false on an
	/// IOException.
	/// </summary>
	private bool SaveRecord()
	{
		SecurityElement root = new SecurityElement("expansion_pack_record");
		lock (m_lock)
		{
			foreach (var pair in m_packRecordMap)
			{
				var id = pair.Key;
				var record = pair.Value;
				SecurityElement item = new SecurityElement("item");
				root.AddChild(item);
				item.AddAttribute("id", id);
				item.AddAttribute("state", ((int) record.state).ToString());
			}
		}
		
		try
		{
			CreateDirectoryForFile(GetRecordFilePath());
			File.WriteAllText(GetRecordFilePath(), root.ToString());
			return true;
		}
		catch (IOException ex)
		{
			UnityEngine.Debug.LogException(ex);
			return false;
		}
	}

	public ExpansionPackInfo[] PackInfoList {
		get { return m_allInfo; }
	}
	
	/// <summary>
	/// Linear search by id; when nothing matches, info is a default struct and the result is false.
	/// </summary>
	public bool FindPackInfo(string packId, out ExpansionPackInfo info)
	{
		foreach(var p in PackInfoList)
		{
			if(p.id == packId)
			{
				info = p;
				return true;
			}
		}
		info = new ExpansionPackInfo();
		return false;
	}

	/// <summary>
	/// Missing means the config does not list the id; None means it is listed but has no record, so
	/// it is not downloaded yet.
	/// </summary>
	public ExpansionPackStateType GetPackStateType(string packId)
	{
		ExpansionPackInfo info;
		if(!FindPackInfo(packId, out info))
		{
			return ExpansionPackStateType.Missing;
		}
		
		lock (m_lock)
		{
			ExpansionPackRecord record;
			if (m_packRecordMap.TryGetValue(packId, out record))
			{
				switch(record.state)
				{
					case ExpansionPackRecordState.Downloaded:
						return ExpansionPackStateType.Downloaded;
					case ExpansionPackRecordState.Installed:
						return ExpansionPackStateType.Installed;
					default:
						throw new Exception("should not get here");
				}
			}
		}

		return ExpansionPackStateType.None;
	}

	public bool GetDownloadingInfo(string packId, out DownloadTaskInfo downloadInfo)
	{
		ExpansionPackInfo info;
		if (!FindPackInfo(packId, out info))
		{
			downloadInfo = new DownloadTaskInfo();
			return false;
		}
		
		return m_downloadManager.FindTask(info.md5, out downloadInfo);
	}
	
	/// <summary>
	/// Only packs in state None can start a download; packs that are Downloaded or Installed return
	/// false.
	/// </summary>
	public bool StartDownload(string packId)
	{
		if(GetPackStateType(packId) != ExpansionPackStateType.None)
		{
			return false;
		}

		ExpansionPackInfo info;
		if(!FindPackInfo(packId, out info))
		{
			return false;
		}
		
		if(!m_downloadManager.StartTask(info.md5))
		{
			return false;
		}
		
		return true;
	}

	public bool StopDownload(string packId)
	{
		ExpansionPackInfo info;
		if(!FindPackInfo(packId, out info))
		{
			return false;
		}
		
		if (!m_downloadManager.PauseTask(info.md5))
		{
			return false;
		}
		
		return true;
	}

	/// <summary>
	/// Finds the pack by the task's md5. On a finished task, it moves the temp file to
	/// expack/pack/&lt;id&gt; and marks the pack Downloaded. If that move fails with an
	/// IOException, the pack stays unrecorded and failure is reported. A task that matches no pack
	/// raises no event.
	/// </summary>
	private void OnDownloadTaskEnd(object sender, DownloadManager.TaskEndArgs args)
	{
		bool bTaskSucceeded = args.TaskInfo.status == DownloadTaskStatus.Finished;
		bool bSucceeded = false;
		string id = null;
		
		lock (m_lock)
		{
			foreach (var p in m_allInfo)
			{
				if (p.md5 == args.TaskInfo.md5)
				{
					id = p.id;
					if (bTaskSucceeded)
					{
						try
						{
							Directory.CreateDirectory(GetDownloadedDir());
							string finalPath = MakePackFilePath(p.id);
							// File.Move fails when the target exists, so any older copy is deleted
							// first; File.Delete does nothing if the file is absent.
							File.Delete(finalPath);
							File.Move(args.TaskInfo.localPath, finalPath);
							m_packRecordMap[p.id] = new ExpansionPackRecord(ExpansionPackRecordState.Downloaded);
							bSucceeded = true;
						}
						catch (IOException ex)
						{
							UnityEngine.Debug.LogException(ex);
						}
					}
					break;
				}
			}
		}
		if (bSucceeded)
		{
			// Saved after the lock is released; SaveRecord takes the lock itself while it builds
			// the XML.
			SaveRecord();
		}

		if (id != null)
		{
			// The captured id and result reach DownloadEndEvent handlers through MainThreadTask
			// rather than on this callback's thread.
			MainThreadTask.RunAsync(() => RaiseDownloadEndEvent(id, bSucceeded));
		}
	}

	public event EventHandler<DownloadEndEventArgs> DownloadEndEvent;

	private void RaiseDownloadEndEvent(string id, bool bSucceeded)
	{
		if(DownloadEndEvent != null)
		{
			DownloadEndEvent(this, new DownloadEndEventArgs(id, bSucceeded));
		}
	}

	public void OnInstallSucceeded(string packId)
	{
		OnInstallEnd(packId, true);
	}

	public void OnInstallFailed(string packId)
	{
		OnInstallEnd(packId, false);
	}

	/// <summary>
	/// A mismatched id is only logged, and the installing slot is cleared in every case. On success
	/// the pack becomes Installed, and if the save works, leftover files for installed or unknown
	/// packs are deleted.
	/// </summary>
	private void OnInstallEnd(string packId, bool bSuccess)
	{
		if (m_installingPackId != null && m_installingPackId != packId)
		{
			UnityEngine.Debug.LogError("OnInstallSucceeded get wrong packId: " + packId);
		}
		m_installingPackId = null;
		if (bSuccess)
		{
			lock (m_lock)
			{
				m_packRecordMap[packId] = new ExpansionPackRecord(ExpansionPackRecordState.Installed);
			}
			if (SaveRecord())
			{
				CleanDownloadedDir();
			}
		}
		else
		{
			m_installingPackId = null;
		}
	}

	/// <summary>
	/// Checks, in order, SepFile mode, another install already running, the pack not being
	/// Downloaded, and an unknown id. It then marks the pack as installing and queues the patcher
	/// coroutine; the mark stays set until OnInstallSucceeded or OnInstallFailed is called.
	/// </summary>
	public void StartInstallPackInGame(string packId)
	{
		if(EntryPoint.Instance.SepFile)
		{
			UnityEngine.Debug.LogError("Cannot install expansion pack while SepFile option is on");
			return;
		}
		if(GetInstallingPackid() != null)
		{
			return;
		}
		if(GetPackStateType(packId) != ExpansionPackStateType.Downloaded)
		{
			return;
		}
		ExpansionPackInfo info;
		if(!FindPackInfo(packId, out info))
		{
			return;
		}
		m_installingPackId = packId;
		MainThreadTask.RunAsync(Patcher.instance().installExpansionPackInGame(packId).GetEnumerator());
	}
	
	public string GetInstallingPackid()
	{
		return m_installingPackId;
	}
	
	/// <summary>
	/// File names in expack/pack are pack ids (see MakePackFilePath), so only files for Installed
	/// or unknown packs are deleted. Files in Downloaded or None state are kept, and
	/// Directory.GetFiles throws if the directory does not exist.
	/// </summary>
	public void CleanDownloadedDir()
	{
		string[] filePathArray = Directory.GetFiles(GetDownloadedDir());
		foreach(var p in filePathArray)
		{
			string id = Path.GetFileName(p);
			var state = GetPackStateType(id);
			if(state == ExpansionPackStateType.Missing || state == ExpansionPackStateType.Installed)
			{
				File.Delete(p);
			}
		}
	}
	
	/// <summary>
	/// Removes only Installed records, which puts those packs back to None so they can be
	/// downloaded again; Downloaded records stay. Keys are collected first because a Dictionary
	/// cannot be changed while it is enumerated.
	/// </summary>
	public bool ClearInstalledExpansionPack()
	{
		List<string> keyList = new List<string>();
		lock (m_lock)
		{
			foreach(var p in m_packRecordMap)
			{
				if(p.Value.state == ExpansionPackRecordState.Installed)
				{
					keyList.Add(p.Key);
				}
			}
			foreach(var k in keyList)
			{
				m_packRecordMap.Remove(k);
			}
		}
		if(!SaveRecord())
		{
			return false;
		}
		
		return true;
	}
}
