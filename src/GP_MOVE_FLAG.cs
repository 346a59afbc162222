/// <summary>
/// Move flags sent as the ushort flags field of player_move / player_skill_move. The bits are the
/// server's contract: 0x800 is reserved for "face_dir present" (see LANRAREL/Protocol.cs), so the
/// move kinds stay in the low bits.
/// </summary>
[System.Flags]
public enum GP_MOVE_FLAG : ushort
{
    GP_MOVE_NONE     = 0,
    GP_MOVE_WALK     = 0x0001,
    GP_MOVE_STOP     = 0x0002,
    GP_MOVE_JUMP     = 0x0004,
    GP_MOVE_FLY      = 0x0008,
    GP_MOVE_FREEFALL = 0x0010,
}
