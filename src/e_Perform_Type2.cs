/// <summary>
/// Perform kinds whose numbers share leading digits: 41 and 42 start with 4, and 411 and 412 start
/// with 41, just as 11 and 12 start with 1.
/// </summary>
public enum e_Perform_Type2
{
	Pray = 0,
	Perform = 1,
	PerformCharge = 11,
	PerformChannel = 12,
	Interval = 2,
	Cycle = 3,
	CycleMash = 31,
	MovableCycle = 4,
	MovableCharge = 41,
	MovablePerform = 42,
	StandHurtBreakCharge = 111,
	StandDodgeBreakCharge = 112,
	MoveHurtBreakCharge = 411,
	MoveDodgeBreak = 412,
}
