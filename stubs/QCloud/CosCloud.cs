// Stand-in for the QCloud COS v4 SDK (QCloud.CosApi.Api.CosCloud, not in the repository): signatures are plain tokens of their inputs, which nothing checks; files go to an in-memory store instead of the cloud.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using QCloud.CosApi.Common;

namespace QCloud.CosApi.Api
{
	public class CosCloud
	{
		public string COSAPI_CGI_URL = "http://127.0.0.1/files/v2/";
		public string PICAPI_CGI_URL = "http://127.0.0.1/";
		public string DETECTIONAPI_CGI_URL = "http://127.0.0.1/detection/";
		public int SLICE_UPLOAD_FILE_SIZE = SLICE_SIZE.SLIZE_SIZE_1M;
		public int SIGN_EXPIRED_TIME = 180;
		public int HTTP_TIMEOUT_TIME = 60;
		public int appId;
		public string secretId;
		public string secretKey;
		public int timeOut;

		// bucket/remotePath -> content
		private static readonly Dictionary<string, byte[]> store = new Dictionary<string, byte[]>();

		public CosCloud(int appId, string secretId, string secretKey, int timeOut)
		{
			this.appId = appId;
			this.secretId = secretId;
			this.secretKey = secretKey;
			this.timeOut = timeOut;
		}

		/// <summary>
		/// The secret key stays out of the token.
		/// </summary>
		private static string Sign(int appId, string secretId, long expired, string fileId, string bucketName)
		{
			return string.Format("a={0}&b={1}&k={2}&e={3}&f={4}", appId, bucketName, secretId, expired, fileId);
		}

		public static string GetSignature(int appId, string secretId, string secretKey, long expired, string bucketName)
		{
			return Sign(appId, secretId, expired, string.Empty, bucketName);
		}

		public static string GetSignatureOnce(int appId, string secretId, string secretKey, string remotePath, string bucketName)
		{
			return Sign(appId, secretId, 0, "/" + appId + "/" + bucketName + remotePath, bucketName);
		}

		public static string GetDetectionSignature(int appId, string secretId, string secretKey, long expired, string bucketName)
		{
			return Sign(appId, secretId, expired, string.Empty, bucketName);
		}

		private static string Result(int code, string message, string data)
		{
			return "{\"code\":" + code + ",\"message\":\"" + message + "\"" + (data != null ? ",\"data\":" + data : string.Empty) + "}";
		}

		public string UploadFile(string bucketName, string remotePath, string localPath, Dictionary<string, string> parameterDic)
		{
			if (!File.Exists(localPath))
				return Result(-1, "local file not exists", null);
			lock (store)
				store[bucketName + remotePath] = File.ReadAllBytes(localPath);
			return Result(0, "SUCCESS", "{\"resource_path\":\"/" + appId + "/" + bucketName + remotePath + "\"}");
		}

		public void UploadFile_WithSign(string bucketName, string remotePath, string localPath, string sign, PostHandler callback, Dictionary<string, string> parameterDic)
		{
			string ret = UploadFile(bucketName, remotePath, localPath, parameterDic);
			if (callback != null)
				callback(ret);
		}

		public string GetFileStat_WithSign(string bucketName, string remotePath, string sign)
		{
			byte[] data;
			lock (store)
			{
				if (!store.TryGetValue(bucketName + remotePath, out data))
					return Result(-197, "ERROR_CMD_COS_FILE_NOT_EXIST", null);
			}
			return Result(0, "SUCCESS", "{\"filesize\":" + data.Length + "}");
		}

		public string GetFolderStat_WithSign(string bucketName, string remotePath, string sign)
		{
			string prefix = bucketName + remotePath.TrimEnd('/') + "/";
			lock (store)
			{
				if (!store.Keys.Any(key => key.StartsWith(prefix, StringComparison.Ordinal)))
					return Result(-197, "ERROR_CMD_COS_FILE_NOT_EXIST", null);
			}
			return Result(0, "SUCCESS", "{}");
		}

		public string GetFolderList_WithSign(string bucketName, string remotePath, string sign, Dictionary<string, string> parameterDic)
		{
			StringBuilder names = new StringBuilder();
			string prefix = bucketName + remotePath;
			lock (store)
			{
				foreach (string key in store.Keys)
				{
					if (!key.StartsWith(prefix, StringComparison.Ordinal))
						continue;
					if (names.Length > 0)
						names.Append(',');
					names.Append("{\"name\":\"" + key.Substring(prefix.Length) + "\"}");
				}
			}
			return Result(0, "SUCCESS", "{\"infos\":[" + names + "]}");
		}

		/// <summary>
		/// No image detection service here: every image is reported as normal.
		/// </summary>
		public string Detection_WithDetectSign(string bucketName, string url, string sign)
		{
			return Result(0, "SUCCESS", "{\"result\":0}");
		}

		public string DetectionUrl_WithDetectSign(string bucketName, string[] urls, string sign)
		{
			return Result(0, "SUCCESS", "{\"result_list\":[]}");
		}
	}
}
