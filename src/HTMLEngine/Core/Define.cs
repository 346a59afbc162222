/*
 * Text layout enums; FontStyle and DrawTextDeco are bit flags whose members combine, e.g. Bold |
 * Italic = 3.
 */
using System;

namespace HTMLEngine.Core
{
	[Flags]
	internal enum FontStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		Underline = 4,
		Strike = 8,
	}

	internal enum TextAlign
	{
		Left,
		Right,
		Center,
		Justify,
	}

	internal enum VertAlign
	{
		Top,
		Middle,
		Bottom,
	}

	/// <summary>
	/// DrawTextDeco numbers Underline and Strike as 1 and 2, while FontStyle uses 4 and 8, so
	/// converting one to the other needs a mapping rather than a cast.
	/// </summary>
	[Flags]
	internal enum DrawTextDeco
	{
		None = 0,
		Underline = 1,
		Strike = 2,
	}

	public enum DrawTextEffect
	{
		None,
		Shadow,
		Outline,
	}
}
