using UnityEngine;
using System;

public static class ECLogLevelExtension
{
	/// <summary>
	/// Determines whether the log type is included in this log level
	/// </summary>
	/// <returns><c>true</c> if log the type is included in level; otherwise, <c>false</c>.</returns>
	/// <param name="logLevel">Level.</param>
	/// <param name="logType">Type.</param>
	public static bool IsIncluded(this ECLogLevel logLevel, LogType logType)
	{
	    ECLogLevel logTypeLevel;
	    switch (logType)
	    {
	        case LogType.Error: logTypeLevel = ECLogLevel.Error; break;
	        case LogType.Assert: logTypeLevel = ECLogLevel.Error; break;
	        case LogType.Warning: logTypeLevel = ECLogLevel.Warning; break;
	        case LogType.Log: logTypeLevel = ECLogLevel.Log; break;
	        case LogType.Exception: logTypeLevel = ECLogLevel.Exception; break;
	        default: logTypeLevel = ECLogLevel.All; break;
	    }

	    return logTypeLevel <= logLevel;
	}
}
