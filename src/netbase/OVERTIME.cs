namespace netbase
{
	/// <summary>
	/// One running overtime check: Type fires when LifeTime reaches TTL (seconds) while Check is set.
	/// </summary>
	public struct OVERTIME
	{
		public bool Check;
		public e_OT Type;
		public float TTL;
		public float LifeTime;
	}
}
