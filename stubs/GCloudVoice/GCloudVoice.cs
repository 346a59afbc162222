// Stand-in for the GCloud voice SDK (gcloud_voice, not in the repository): no audio or network; each request is accepted and completes on a later Poll, the way the SDK calls back. There is no microphone, so a recording is silence: StopRecording writes zero-valued raw PCM samples (8 kHz, 16-bit mono) for the game time since StartRecording to the recording's path. Uploaded voice files are kept in memory under their file id.
using System;
using System.Collections.Generic;
using System.IO;

namespace gcloud_voice
{
	public static class GCloudVoice
	{
		private static IGCloudVoice engine;

		/// <summary>
		/// Test switch: joins are accepted but never answered, so they end with
		/// GV_ON_JOINROOM_TIMEOUT once their timeout has passed (game time).
		/// </summary>
		public static bool JoinNeverCompletes;

		public static IGCloudVoice GetEngine()
		{
			if (engine == null)
				engine = new GCloudVoiceEngine();
			return engine;
		}
	}

	public abstract class IGCloudVoice
	{
		public enum GCloudVoiceCompleteCode
		{
			GV_ON_JOINROOM_SUCC = 1,
			GV_ON_JOINROOM_TIMEOUT,
			GV_ON_NET_ERR,
			GV_ON_QUITROOM_SUCC,
			GV_ON_MESSAGE_KEY_APPLIED_SUCC,
			GV_ON_UPLOAD_RECORD_DONE,
			GV_ON_DOWNLOAD_RECORD_DONE,
			GV_ON_PLAYFILE_DONE,
			GV_ON_STT_SUCC,
		}

		public delegate void JoinRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
		public delegate void QuitRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
		public delegate void MemberVoiceHandler(int[] members, int count);
		public delegate void UploadReccordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
		public delegate void DownloadRecordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
		public delegate void ApplyMessageKeyCompleteHandler(GCloudVoiceCompleteCode code);
		public delegate void PlayRecordFilCompleteHandler(GCloudVoiceCompleteCode code, string filepath);
		public delegate void SpeechToTextHandler(GCloudVoiceCompleteCode code, string fileID, string result);

		public abstract event JoinRoomCompleteHandler OnJoinRoomComplete;
		public abstract event QuitRoomCompleteHandler OnQuitRoomComplete;
		public abstract event MemberVoiceHandler OnMemberVoice;
		public abstract event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
		public abstract event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
		public abstract event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
		public abstract event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
		public abstract event SpeechToTextHandler OnSpeechToText;

		public abstract int SetAppInfo(string appID, string appKey, string openID);
		public abstract int Init();
		public abstract int SetMode(GCloudVoiceMode mode);
		public abstract int Poll();
		public abstract int Pause();
		public abstract int Resume();
		public abstract int JoinTeamRoom(string roomName, int msTimeout);
		public abstract int JoinNationalRoom(string roomName, GCloudVoiceRole role, int msTimeout);
		public abstract int QuitRoom(string roomName, int msTimeout);
		public abstract int OpenMic();
		public abstract int CloseMic();
		public abstract int OpenSpeaker();
		public abstract int CloseSpeaker();
		public abstract int ForbidMemberVoice(int member, bool bEnable);
		public abstract int invoke(uint nCmd, uint nParam1, uint nParam2, uint[] pOutput);
		public abstract int ApplyMessageKey(int msTimeout);
		public abstract int SetMaxMessageLength(int msTime);
		public abstract int StartRecording(string filePath);
		public abstract int StopRecording();
		public abstract int UploadRecordedFile(string filePath, int msTimeout);
		public abstract int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout);
		public abstract int PlayRecordedFile(string downloadFilePath);
		public abstract int SpeechToText(string fileID, int language, int msTimeout);
	}

	internal class GCloudVoiceEngine : IGCloudVoice
	{
		public override event JoinRoomCompleteHandler OnJoinRoomComplete;
		public override event QuitRoomCompleteHandler OnQuitRoomComplete;
		public override event MemberVoiceHandler OnMemberVoice;
		public override event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
		public override event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
		public override event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
		public override event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
		public override event SpeechToTextHandler OnSpeechToText;

		private string appID;
		private bool inited;
		private GCloudVoiceMode mode;
		private string room = string.Empty;
		private GCloudVoiceRole role;
		private string recordingPath;
		private float recordingStart;
		private int nextFileID;
		private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
		private bool micOpen;
		// Completions waiting for Poll; a join that never completes waits for its deadline.
		private readonly List<Action> pending = new List<Action>();
		private string joiningRoom;
		private float joinDeadline;

		public override int SetAppInfo(string appID, string appKey, string openID)
		{
			if (string.IsNullOrEmpty(appID) || string.IsNullOrEmpty(openID))
				return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID;
			this.appID = appID;
			return 0;
		}

		public override int Init()
		{
			if (appID == null)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_SETAPPINFO;
			inited = true;
			return 0;
		}

		public override int SetMode(GCloudVoiceMode mode)
		{
			if (!inited)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT;
			this.mode = mode;
			return 0;
		}

		public override int Poll()
		{
			if (joiningRoom != null && UnityEngine.Time.time >= joinDeadline)
			{
				string name = joiningRoom;
				joiningRoom = null;
				if (OnJoinRoomComplete != null)
					OnJoinRoomComplete(GCloudVoiceCompleteCode.GV_ON_JOINROOM_TIMEOUT, name, 0);
			}
			Action[] due = pending.ToArray();
			pending.Clear();
			foreach (Action action in due)
				action();
			// The local member (id 1, as the join reports) is speaking while the mic is open.
			if (micOpen && OnMemberVoice != null)
				OnMemberVoice(new int[] { 1, 1 }, 1);
			return 0;
		}

		public override int Pause()
		{
			return 0;
		}

		public override int Resume()
		{
			return 0;
		}

		public override int JoinTeamRoom(string roomName, int msTimeout)
		{
			return Join(roomName, GCloudVoiceRole.ANCHOR, msTimeout);
		}

		public override int JoinNationalRoom(string roomName, GCloudVoiceRole role, int msTimeout)
		{
			return Join(roomName, role, msTimeout);
		}

		private int Join(string roomName, GCloudVoiceRole role, int msTimeout)
		{
			if (!inited)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT;
			if (mode != GCloudVoiceMode.RealTime)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_MODE_STATE_ERR;
			if (string.IsNullOrEmpty(roomName) || room.Length > 0 || joiningRoom != null)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_JOIN_ERR;
			if (GCloudVoice.JoinNeverCompletes)
			{
				joiningRoom = roomName;
				joinDeadline = UnityEngine.Time.time + msTimeout / 1000f;
				return 0;
			}
			pending.Add(delegate
			{
				room = roomName;
				this.role = role;
				if (OnJoinRoomComplete != null)
					OnJoinRoomComplete(GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC, roomName, 1);
			});
			return 0;
		}

		public override int QuitRoom(string roomName, int msTimeout)
		{
			if (roomName != room || room.Length == 0)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_QUIT_ROOMNAME_ERR;
			pending.Add(delegate
			{
				room = string.Empty;
				micOpen = false;
						if (OnQuitRoomComplete != null)
					OnQuitRoomComplete(GCloudVoiceCompleteCode.GV_ON_QUITROOM_SUCC, roomName, 1);
			});
			return 0;
		}

		public override int OpenMic()
		{
			if (room.Length == 0)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_REALTIME_STATE_ERR;
			if (role != GCloudVoiceRole.ANCHOR)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR;
			micOpen = true;
			return 0;
		}

		public override int CloseMic()
		{
			micOpen = false;
			return 0;
		}

		public override int OpenSpeaker()
		{
			if (room.Length == 0)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_REALTIME_STATE_ERR;
			return 0;
		}

		public override int CloseSpeaker()
		{
			return 0;
		}

		public override int ForbidMemberVoice(int member, bool bEnable)
		{
			return room.Length == 0 ? (int)GCloudVoiceErr.GCLOUD_VOICE_REALTIME_STATE_ERR : 0;
		}

		public override int invoke(uint nCmd, uint nParam1, uint nParam2, uint[] pOutput)
		{
			return 0;
		}

		public override int ApplyMessageKey(int msTimeout)
		{
			if (!inited)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT;
			pending.Add(delegate
			{
				if (OnApplyMessageKeyComplete != null)
					OnApplyMessageKeyComplete(GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC);
			});
			return 0;
		}

		public override int SetMaxMessageLength(int msTime)
		{
			return 0;
		}

		public override int StartRecording(string filePath)
		{
			if (string.IsNullOrEmpty(filePath))
				return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_NULL;
			recordingPath = filePath;
			recordingStart = UnityEngine.Time.time;
			return 0;
		}

		public override int StopRecording()
		{
			if (recordingPath == null)
				return (int)GCloudVoiceErr.GCLOUD_VOICE_RECORDING_ERR;
			string path = recordingPath;
			recordingPath = null;
			// Silence: 8000 samples a second, two bytes each, all zero.
			int samples = (int)Math.Round((UnityEngine.Time.time - recordingStart) * 8000);
			try
			{
				File.WriteAllBytes(path, new byte[samples * 2]);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				return (int)GCloudVoiceErr.GCLOUD_VOICE_OPENFILE_ERR;
			}
			return 0;
		}

		public override int UploadRecordedFile(string filePath, int msTimeout)
		{
			if (!File.Exists(filePath))
				return (int)GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR;
			string fileID = "file" + (++nextFileID);
			files[fileID] = File.ReadAllBytes(filePath);
			pending.Add(delegate
			{
				if (OnUploadReccordFileComplete != null)
					OnUploadReccordFileComplete(GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE, filePath, fileID);
			});
			return 0;
		}

		public override int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout)
		{
			byte[] data;
			if (!files.TryGetValue(fileID, out data))
				return (int)GCloudVoiceErr.GCLOUD_VOICE_DOWNLOAD_ERR;
			pending.Add(delegate
			{
				File.WriteAllBytes(downloadFilePath, data);
				if (OnDownloadRecordFileComplete != null)
					OnDownloadRecordFileComplete(GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE, downloadFilePath, fileID);
			});
			return 0;
		}

		public override int PlayRecordedFile(string downloadFilePath)
		{
			pending.Add(delegate
			{
				if (OnPlayRecordFilComplete != null)
					OnPlayRecordFilComplete(GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE, downloadFilePath);
			});
			return 0;
		}

		/// <summary>
		/// No recognizer here: the text comes back empty.
		/// </summary>
		public override int SpeechToText(string fileID, int language, int msTimeout)
		{
			pending.Add(delegate
			{
				if (OnSpeechToText != null)
					OnSpeechToText(GCloudVoiceCompleteCode.GV_ON_STT_SUCC, fileID, string.Empty);
			});
			return 0;
		}
	}
}
