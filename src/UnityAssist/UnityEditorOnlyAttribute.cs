/*
 * Marker attribute with no members or behavior of its own.
 */
using System;
namespace UnityAssist
{
	public sealed class UnityEditorOnlyAttribute : Attribute
	{

	}
}
