/*
 * Holds a raw 32-bit attribute word and a private nested record of eight byte-sized flags, which
 * the Mix constructor sets all to one value.
 */
namespace LANRAREL
{
	internal struct Attr
	{
		public uint _attr;
		private Mix _value;
		struct Mix{
			public byte load;
			public byte lambda;
			public byte anything;
			public byte doubleExp; 
			public byte doubleMoney;
			public byte doubleObject;
			public byte doubleSP;
			public byte freeZone;
			public  Mix(byte n)
			{
				load = n;
				lambda = n;
				anything = n;
				doubleExp = n; 
				doubleMoney = n;
				doubleObject = n;
				doubleSP = n;
				freeZone = n;
			}
		}
	}
}
