using PegNet;

namespace PegUtility
{
	/// <summary>
	/// Builds PegNet patterns with operators, in the manner of LPeg:
	/// a &amp; b sequence, a | b ordered choice, !a not-predicate, a * n at least n repetitions
	/// (a * -n at most n), a / captor capture. Strings match literally, numbers match that many
	/// characters.
	/// </summary>
	public static class CsPeg
	{
		public delegate object EnvironmentFunc(ICaptorState captorState);

		public class Patt
		{
			internal readonly Pattern Pattern;

			internal Patt(Pattern pattern)
			{
				Pattern = pattern;
			}

			public Patt Repeat(int count)
			{
				return new Patt(new RepeatPattern(Pattern, count, count));
			}

			public Patt RepeatInRange(int min, int max)
			{
				return new Patt(new RepeatPattern(Pattern, min, max));
			}

			public static implicit operator Pattern(Patt p)
			{
				return p.Pattern;
			}

			public static implicit operator Patt(string s)
			{
				return P(s);
			}

			public static implicit operator Patt(int n)
			{
				return P(n);
			}

			public static Patt operator &(Patt a, Patt b)
			{
				return new Patt(new SequencePattern(a.Pattern, b.Pattern));
			}

			public static Patt operator |(Patt a, Patt b)
			{
				return new Patt(new ChoicePattern(a.Pattern, b.Pattern));
			}

			public static Patt operator !(Patt a)
			{
				return new Patt(new NotPattern(a.Pattern));
			}

			public static Patt operator *(Patt a, int n)
			{
				return n >= 0 ? new Patt(new RepeatPattern(a.Pattern, n, -1)) : new Patt(new RepeatPattern(a.Pattern, 0, -n));
			}

			public static Patt operator /(Patt a, ICaptor captor)
			{
				return new Patt(new CapturePattern(a.Pattern, captor));
			}

			public static Patt operator /(Patt a, EnvironmentFunc func)
			{
				return new Patt(new CapturePattern(a.Pattern, new EnvironmentCaptor(func)));
			}
		}

		public class PattProxy : Patt, IPatternProxy
		{
			internal PattProxy() : base(new ProxyPattern())
			{
			}

			public Pattern To
			{
				get { return ((ProxyPattern)Pattern).To; }
				set { ((ProxyPattern)Pattern).To = value; }
			}

			public Pattern From
			{
				get { return Pattern; }
			}
		}

		public class IfBuilder
		{
			private readonly Patt _condition;

			internal IfBuilder(Patt condition)
			{
				_condition = condition;
			}

			public ThenBuilder Then()
			{
				return new ThenBuilder(_condition, null);
			}

			public ThenBuilder Then(Patt thenPatt)
			{
				return new ThenBuilder(_condition, thenPatt);
			}
		}

		public class ThenBuilder
		{
			private readonly Patt _condition;
			private readonly Patt _then;

			internal ThenBuilder(Patt condition, Patt thenPatt)
			{
				_condition = condition;
				_then = thenPatt;
			}

			public Patt Else(Patt elsePatt)
			{
				return new Patt(new ConditionPattern(_condition.Pattern, _then == null ? null : _then.Pattern, elsePatt.Pattern));
			}
		}

		/// <summary>
		/// The literal string.
		/// </summary>
		public static Patt P(string s)
		{
			return new Patt(new TerminalPattern(delegate (string subject, int offset)
			{
				return offset + s.Length <= subject.Length && string.CompareOrdinal(subject, offset, s, 0, s.Length) == 0 ? offset + s.Length : -1;
			}));
		}

		/// <summary>
		/// n &gt;= 0: any n characters; n &lt; 0: succeeds (consuming nothing) when fewer than -n
		/// characters are left.
		/// </summary>
		public static Patt P(int n)
		{
			return new Patt(new TerminalPattern(delegate (string subject, int offset)
			{
				if (n >= 0)
					return offset + n <= subject.Length ? offset + n : -1;
				return subject.Length - offset < -n ? offset : -1;
			}));
		}

		/// <summary>
		/// One character in the range from..to.
		/// </summary>
		public static Patt R(char from, char to)
		{
			return new Patt(new TerminalPattern(delegate (string subject, int offset)
			{
				return offset < subject.Length && subject[offset] >= from && subject[offset] <= to ? offset + 1 : -1;
			}));
		}

		/// <summary>
		/// One character of the set.
		/// </summary>
		public static Patt S(string set)
		{
			return new Patt(new TerminalPattern(delegate (string subject, int offset)
			{
				return offset < subject.Length && set.IndexOf(subject[offset]) >= 0 ? offset + 1 : -1;
			}));
		}

		public static PattProxy Proxy()
		{
			return new PattProxy();
		}

		public static IfBuilder If(Patt condition)
		{
			return new IfBuilder(condition);
		}

		/// <summary>
		/// Captor whose environment for the children is what the function returns.
		/// </summary>
		private class EnvironmentCaptor : ICaptor
		{
			private readonly EnvironmentFunc _func;

			public EnvironmentCaptor(EnvironmentFunc func)
			{
				_func = func;
			}

			public object PreProcess(ICaptorState captorState)
			{
				return _func(captorState);
			}

			public void PostProcess(ICaptorState captorState, object childEnvironment)
			{
			}
		}
	}
}
