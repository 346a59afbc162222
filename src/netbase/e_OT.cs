namespace netbase
{
	/// <summary>
	/// What an overtime check waits for (ECGameSession.DoOvertimeCheck).
	/// </summary>
	public enum e_OT
	{
		OT_Invalid = 0,
		OT_Challenge,
		OT_SelectRole,
		OT_SelfDefInfo,
		OT_EnterGame,
		OT_LagOffLine,
		OT_SelfAllData,
		OT_GetClientData,
		OT_Lag,
	}
}
