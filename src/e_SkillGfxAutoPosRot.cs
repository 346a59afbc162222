/*
 * Bit flags where AutoPos | AutoRot = 3 sets both and None = 0 sets neither.
 */
using System;

[Flags]
public enum e_SkillGfxAutoPosRot
{
	None = 0,
	AutoPos = 1,
	AutoRot = 2,
}
