using System;
using System.Collections.Generic;

namespace PegNet
{
	/// <summary>
	/// A node of a parsing expression grammar. Match runs an ordered-choice backtracking matcher
	/// from the start of the subject and returns null when the pattern fails; otherwise the
	/// captures it made can be run with IMatchResult.ProcessCapture.
	/// </summary>
	public abstract class Pattern
	{
		internal PatternStyle Style = PatternStyle.Normal;

		public IMatchResult Match(string subject)
		{
			if (subject == null)
				subject = string.Empty;
			List<CaptureNode> captures = new List<CaptureNode>();
			int end = MatchAt(subject, 0, captures);
			if (end < 0)
				return null;
			return new MatchResult(subject, end, captures);
		}

		// Returns the end position, or -1 on failure. Captures made on success are appended to
		// captures; on failure the list is left as it was.
		internal abstract int MatchAt(string subject, int pos, List<CaptureNode> captures);

		internal static int Rollback(List<CaptureNode> captures, int count)
		{
			if (captures.Count > count)
				captures.RemoveRange(count, captures.Count - count);
			return -1;
		}
	}

	internal sealed class CaptureNode
	{
		public ICaptor Captor;
		public int Start;
		public int End;
		public List<CaptureNode> Children;
	}

	internal sealed class TerminalPattern : Pattern
	{
		private readonly TerminalPatternMatchFunc _func;

		public TerminalPattern(TerminalPatternMatchFunc func)
		{
			_func = func;
		}

		internal override int MatchAt(string subject, int pos, List<CaptureNode> captures)
		{
			return _func(subject, pos);
		}
	}

	internal sealed class SequencePattern : Pattern
	{
		private readonly Pattern _first;
		private readonly Pattern _second;

		public SequencePattern(Pattern first, Pattern second)
		{
			_first = first;
			_second = second;
		}

		internal override int MatchAt(string subject, int pos, List<CaptureNode> captures)
		{
			int count = captures.Count;
			int mid = _first.MatchAt(subject, pos, captures);
			if (mid < 0)
				return -1;
			int end = _second.MatchAt(subject, mid, captures);
			if (end < 0)
				return Rollback(captures, count);
			return end;
		}
	}

	internal sealed class ChoicePattern : Pattern
	{
		private readonly Pattern _first;
		private readonly Pattern _second;

		public ChoicePattern(Pattern first, Pattern second)
		{
			_first = first;
			_second = second;
		}

		internal override int MatchAt(string subject, int pos, List<CaptureNode> captures)
		{
			int end = _first.MatchAt(subject, pos, captures);
			if (end >= 0)
				return end;
			return _second.MatchAt(subject, pos, captures);
		}
	}

	/// <summary>
	/// Greedy repetition between min and max times (max &lt; 0: no limit); no backtracking into
	/// the repetition, as in PEG.
	/// </summary>
	internal sealed class RepeatPattern : Pattern
	{
		private readonly Pattern _inner;
		private readonly int _min;
		private readonly int _max;

		public RepeatPattern(Pattern inner, int min, int max)
		{
			_inner = inner;
			_min = min;
			_max = max;
		}

		internal override int MatchAt(string subject, int pos, List<CaptureNode> captures)
		{
			int count = captures.Count;
			int n = 0;
			while (_max < 0 || n < _max)
			{
				int end = _inner.MatchAt(subject, pos, captures);
				if (end < 0)
					break;
				++n;
				// An empty match would repeat forever.
				if (end == pos)
					break;
				pos = end;
			}
			if (n < _min)
				return Rollback(captures, count);
			return pos;
		}
	}

	/// <summary>
	/// Not-predicate: succeeds without consuming when the inner pattern fails.
	/// </summary>
	internal sealed class NotPattern : Pattern
	{
		private readonly Pattern _inner;

		public NotPattern(Pattern inner)
		{
			_inner = inner;
			Style = PatternStyle.Rewind;
		}

		internal override int MatchAt(string subject, int pos, List<CaptureNode> captures)
		{
			int count = captures.Count;
			int end = _inner.MatchAt(subject, pos, captures);
			Rollback(captures, count);
			return end < 0 ? pos : -1;
		}
	}

	/// <summary>
	/// If the condition matches, the match goes on with the "then" branch after it (and fails if
	/// that fails); otherwise the "else" branch is tried at the same position.
	/// </summary>
	internal sealed class ConditionPattern : Pattern
	{
		private readonly Pattern _condition;
		private readonly Pattern _then;
		private readonly Pattern _else;

		public ConditionPattern(Pattern condition, Pattern thenPattern, Pattern elsePattern)
		{
			_condition = condition;
			_then = thenPattern;
			_else = elsePattern;
		}

		internal override int MatchAt(string subject, int pos, List<CaptureNode> captures)
		{
			int count = captures.Count;
			int mid = _condition.MatchAt(subject, pos, captures);
			if (mid >= 0)
			{
				if (_then == null)
					return mid;
				int end = _then.MatchAt(subject, mid, captures);
				if (end < 0)
					return Rollback(captures, count);
				return end;
			}
			if (_else == null)
				return pos;
			return _else.MatchAt(subject, pos, captures);
		}
	}

	internal sealed class CapturePattern : Pattern
	{
		private readonly Pattern _inner;
		private readonly ICaptor _captor;

		public CapturePattern(Pattern inner, ICaptor captor)
		{
			_inner = inner;
			_captor = captor;
		}

		internal override int MatchAt(string subject, int pos, List<CaptureNode> captures)
		{
			List<CaptureNode> children = new List<CaptureNode>();
			int end = _inner.MatchAt(subject, pos, children);
			if (end < 0)
				return -1;
			captures.Add(new CaptureNode { Captor = _captor, Start = pos, End = end, Children = children });
			return end;
		}
	}

	/// <summary>
	/// Stands for a pattern set later (To), so that grammars can be recursive.
	/// </summary>
	internal sealed class ProxyPattern : Pattern
	{
		public Pattern To { get; set; }

		internal override int MatchAt(string subject, int pos, List<CaptureNode> captures)
		{
			if (To == null)
				throw new InvalidOperationException("PegNet: proxy pattern used before its To was set");
			return To.MatchAt(subject, pos, captures);
		}
	}

	internal sealed class MatchResult : IMatchResult
	{
		private readonly string _subject;
		private readonly int _end;
		private readonly List<CaptureNode> _captures;

		public MatchResult(string subject, int end, List<CaptureNode> captures)
		{
			_subject = subject;
			_end = end;
			_captures = captures;
		}

		public int EndPosition
		{
			get { return _end; }
		}

		/// <summary>
		/// Walks the captures depth first in match order: PreProcess, the children (which see its
		/// result as their Environment), then PostProcess with that result.
		/// </summary>
		public void ProcessCapture(object processParam)
		{
			Process(_captures, null, processParam, 0);
		}

		private void Process(List<CaptureNode> nodes, object environment, object processParam, int depth)
		{
			foreach (CaptureNode node in nodes)
			{
				CaptorState state = new CaptorState(new Substring(_subject, node.Start, node.End - node.Start), environment, processParam, depth);
				object childEnvironment = node.Captor.PreProcess(state);
				Process(node.Children, childEnvironment, processParam, depth + 1);
				node.Captor.PostProcess(state, childEnvironment);
			}
		}
	}

	internal sealed class CaptorState : ICaptorState
	{
		private readonly Substring _capture;
		private readonly object _environment;
		private readonly object _processParam;
		private readonly int _depth;

		public CaptorState(Substring capture, object environment, object processParam, int depth)
		{
			_capture = capture;
			_environment = environment;
			_processParam = processParam;
			_depth = depth;
		}

		public Substring Capture { get { return _capture; } }
		public object Environment { get { return _environment; } }
		public object ProcessParam { get { return _processParam; } }
		public int StackDepth { get { return _depth; } }

		public void SetMatchTimeDynamicPattern(Pattern dynamicPattern, Pattern realPattern)
		{
			// This matcher has no match-time dynamic patterns.
			throw new NotSupportedException("PegNet: dynamic patterns are not supported");
		}
	}
}
