/*
 * Seven region function kinds numbered 0 to 6, with Precinct as the default value.
 */
using System;

namespace MapEditor
{
	public enum REGION_FUNCTION_TYPE
	{
		Precinct,
		Sanctuary,
		Music,
		AI,
		Buff,
		Environment,
		CG,
	}
}
