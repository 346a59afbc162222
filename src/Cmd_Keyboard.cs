/// <summary>
/// Keyboard commands sent to Lua OnKeyboard(int). The Cmd_U* names carry their number; the named
/// commands fill the other slots in the order ECHPInputFilter checks them.
/// </summary>
public enum Cmd_Keyboard
{
    Cmd_Enable = 0,
    Cmd_Back = 1,
    Cmd_MoveUpBegin = 2,
    Cmd_MoveUpEnd = 3,
    Cmd_MoveLeftBegin = 4,
    Cmd_MoveLeftEnd = 5,
    Cmd_MoveRightBegin = 6,
    Cmd_MoveRightEnd = 7,
    Cmd_MoveDownBegin = 8,
    Cmd_U9 = 9,
    Cmd_U10 = 10,
    Cmd_MoveDownEnd = 11,
    Cmd_NormalAttack = 12,
    Cmd_Rune = 13,
    Cmd_U14 = 14,
    Cmd_AttackAuto = 15,
    Cmd_AttackAutoEnd = 16,
    Cmd_U27 = 27,
}
