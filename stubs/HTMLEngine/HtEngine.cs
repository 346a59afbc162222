// Stand-in for the HTML-rendering add-on of the UI kit (HTMLEngine, not in the repository): engine settings are kept; nothing is laid out or drawn.
using System;

namespace HTMLEngine
{
	public static class HtEngine
	{
		public static HtLogger Logger { get; private set; }
		public static HtDevice Device { get; private set; }
		public static HtColor LinkHoverColor = HtColor.Parse("#FFFFFF");
		public static float LinkPressedFactor = 1f;
		public static string LinkFunctionName = string.Empty;
		public static Func<string, UnityEngine.Object> m_loadRes;

		public static void RegisterLogger(HtLogger logger)
		{
			Logger = logger;
		}

		public static void RegisterDevice(HtDevice device)
		{
			Device = device;
		}
	}

	public abstract class HtLogger
	{
		public abstract void Log(HtLogLevel level, string message);
	}

	/// <summary>
	/// Drawing back end the engine renders through.
	/// </summary>
	public abstract class HtDevice
	{
	}

	public struct HtColor
	{
		public byte R;
		public byte G;
		public byte B;
		public byte A;

		public static HtColor RGBA(byte r, byte g, byte b, byte a)
		{
			return new HtColor { R = r, G = g, B = b, A = a };
		}

		/// <summary>
		/// "#RRGGBB" or "#RRGGBBAA" (the '#' is optional); anything else gives opaque white.
		/// </summary>
		public static HtColor Parse(string text)
		{
			string hex = text == null ? string.Empty : text.TrimStart('#');
			uint value;
			if ((hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out value))
				return RGBA(255, 255, 255, 255);
			if (hex.Length == 6)
				value = (value << 8) | 0xFF;
			return RGBA((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
		}
	}
}
