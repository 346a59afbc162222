/*
 * Classifies object IDs that arrive as doubles. The double's raw 64 bits are taken as an integer,
 * and the top byte (OBJPREFLAG_ALL) is compared with a kind prefix: player, NPC, matter,
 * sub-object, dynamic building or scene model proxy.
 */
using System;

public class ID_FILTER
{
    public static UInt64 OBJPREFLAG_PLAYER          = 0;
    public static UInt64 OBJPREFLAG_NPC             = 0x0100000000000000;
    public static UInt64 OBJPREFLAG_MATTER        = 0x0200000000000000;
    public static UInt64 OBJPREFLAG_SUBOBJ          = 0x0300000000000000;
    public static UInt64 OBJPREFLAG_DYNBLD          = 0x0400000000000000;
    // Module渲染层特定ID值
    public static UInt64 OBJPREFLAG_SCENEMODELPROXY = 0x8000000000000000;

    public static UInt64 OBJPREFLAG_ALL           = 0xFF00000000000000;

    public static bool ISPLAYERID(double ID)
    {
        Int64 iLong = BitConverter.DoubleToInt64Bits(ID);
        
        // Players need both a zero top byte and a clear sign bit; e.g. bits 0x0100000000000123
        // mask to 0x0100000000000000 and count as an NPC instead.
        return iLong >= 0 && (iLong & (Int64)(OBJPREFLAG_ALL)) == (Int64)OBJPREFLAG_PLAYER;
    }

    public static bool ISNPCID(double ID)
    {
        Int64 iLong = BitConverter.DoubleToInt64Bits(ID);
        
        return (iLong & (Int64)(OBJPREFLAG_ALL)) == (Int64)OBJPREFLAG_NPC;
    }

    public static bool ISMATTERID(double ID)
    {
        Int64 iLong = BitConverter.DoubleToInt64Bits(ID);
        
        return (iLong & (Int64)(OBJPREFLAG_ALL)) == (Int64)OBJPREFLAG_MATTER;
    }

    public static bool ISSUBOBJECTID(double ID)
    {
        Int64 iLong = BitConverter.DoubleToInt64Bits(ID);
        
        return (iLong & (Int64)(OBJPREFLAG_ALL)) == (Int64)OBJPREFLAG_SUBOBJ;
    }

    public static bool ISDYNBLDID(double ID)
    {
        Int64 iLong = BitConverter.DoubleToInt64Bits(ID);
        
        return (iLong & (Int64)(OBJPREFLAG_ALL)) == (Int64)OBJPREFLAG_DYNBLD;
    }

    public static bool ISMODELPROXYRENDERMODEL(double ID)
    {
        Int64 iLong = BitConverter.DoubleToInt64Bits(ID);

        // The proxy prefix has the sign bit set, so its Int64 cast is negative and matches only
        // IDs whose top byte is exactly 0x80.
        return (iLong & (Int64)(OBJPREFLAG_ALL)) == (Int64)OBJPREFLAG_SCENEMODELPROXY;
    }
    
}
