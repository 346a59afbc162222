/*
 * Holds a static lookup of four channel ID strings, each mapped to true.
 */
using UnityEngine;  
using System.Collections.Generic;

public class DisableBuglyChannel
{
	public static Dictionary<string, bool> channelID = new Dictionary<string, bool>()
    {
        {"622", true},{"623", true},{"632", true},{"633", true}
    };
}
