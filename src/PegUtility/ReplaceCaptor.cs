using System.Text;
using PegNet;

namespace PegUtility
{
	/// <summary>
	/// Captors that rewrite the subject into a string sink. A "by default" captor (RemainByDefault,
	/// CleanByDefault) opens a scope over its capture: text not covered by a child captor is copied
	/// (Remain) or dropped (Clean), and each child captor writes its own replacement in its place.
	/// Root takes the sink from ProcessCapture's parameter.
	/// </summary>
	public abstract class ReplaceCaptor : ICaptor
	{
		public delegate string ReplaceFunc(Substring capture, object processParam);

		public interface IStringSink
		{
			void Append(string s);
		}

		public static IStringSink Sink(StringBuilder builder)
		{
			return new BuilderSink(builder);
		}

		public static void Append(IStringSink sink, string s)
		{
			if (sink != null && s != null)
				sink.Append(s);
		}

		public static ReplaceCaptor Root()
		{
			return new RootCaptor();
		}

		public static ReplaceCaptor RemainByDefault()
		{
			return new ScopeCaptor(true);
		}

		public static ReplaceCaptor CleanByDefault()
		{
			return new ScopeCaptor(false);
		}

		public static ReplaceCaptor Remove()
		{
			return new FuncCaptor(delegate (Substring capture, object processParam) { return null; });
		}

		public static ReplaceCaptor Remain()
		{
			return new FuncCaptor(delegate (Substring capture, object processParam) { return capture.Value; });
		}

		public static ReplaceCaptor Replace(string replacement)
		{
			return new FuncCaptor(delegate (Substring capture, object processParam) { return replacement; });
		}

		public static ReplaceCaptor Replace(ReplaceFunc func)
		{
			return new FuncCaptor(func);
		}

		public abstract object PreProcess(ICaptorState captorState);

		public abstract void PostProcess(ICaptorState captorState, object childEnvironment);

		/// <summary>
		/// The sink of the enclosing scope; text of the scope before this capture is written
		/// (or dropped) first.
		/// </summary>
		protected static IStringSink EnterSink(ICaptorState captorState)
		{
			ScopeSink scope = captorState.Environment as ScopeSink;
			if (scope != null)
				scope.MoveTo(captorState.Capture.Start);
			return captorState.Environment as IStringSink;
		}

		/// <summary>
		/// Marks the capture as replaced in the enclosing scope.
		/// </summary>
		protected static void LeaveSink(ICaptorState captorState)
		{
			ScopeSink scope = captorState.Environment as ScopeSink;
			if (scope != null)
				scope.SkipTo(captorState.Capture.End);
		}

		/// <summary>
		/// Base for captors written by users of the library: OnPreProcess makes the environment for
		/// the child captures, OnPostProcess writes the replacement into sink.
		/// </summary>
		public abstract class CustomCaptor : ReplaceCaptor
		{
			protected abstract object OnPreProcess(IStringSink sink, ICaptorState captorState);

			protected abstract void OnPostProcess(IStringSink sink, ICaptorState captorState, object childEnvironment);

			public sealed override object PreProcess(ICaptorState captorState)
			{
				return OnPreProcess(EnterSink(captorState), captorState);
			}

			public sealed override void PostProcess(ICaptorState captorState, object childEnvironment)
			{
				OnPostProcess(captorState.Environment as IStringSink, captorState, childEnvironment);
				LeaveSink(captorState);
			}
		}

		private class BuilderSink : IStringSink
		{
			private readonly StringBuilder _builder;

			public BuilderSink(StringBuilder builder)
			{
				_builder = builder;
			}

			public void Append(string s)
			{
				_builder.Append(s);
			}
		}

		private class ScopeSink : IStringSink
		{
			private readonly IStringSink _parent;
			private readonly string _subject;
			private readonly bool _remain;
			private int _pos;

			public ScopeSink(IStringSink parent, Substring capture, bool remain)
			{
				_parent = parent;
				_subject = capture.Subject;
				_pos = capture.Start;
				_remain = remain;
			}

			public void Append(string s)
			{
				ReplaceCaptor.Append(_parent, s);
			}

			public void MoveTo(int pos)
			{
				if (pos > _pos)
				{
					if (_remain)
						Append(_subject.Substring(_pos, pos - _pos));
					_pos = pos;
				}
			}

			public void SkipTo(int pos)
			{
				if (pos > _pos)
					_pos = pos;
			}
		}

		private class RootCaptor : ReplaceCaptor
		{
			public override object PreProcess(ICaptorState captorState)
			{
				return captorState.ProcessParam;
			}

			public override void PostProcess(ICaptorState captorState, object childEnvironment)
			{
			}
		}

		private class ScopeCaptor : ReplaceCaptor
		{
			private readonly bool _remain;

			public ScopeCaptor(bool remain)
			{
				_remain = remain;
			}

			public override object PreProcess(ICaptorState captorState)
			{
				return new ScopeSink(EnterSink(captorState), captorState.Capture, _remain);
			}

			public override void PostProcess(ICaptorState captorState, object childEnvironment)
			{
				((ScopeSink)childEnvironment).MoveTo(captorState.Capture.End);
				LeaveSink(captorState);
			}
		}

		private class FuncCaptor : ReplaceCaptor
		{
			private readonly ReplaceFunc _func;

			public FuncCaptor(ReplaceFunc func)
			{
				_func = func;
			}

			public override object PreProcess(ICaptorState captorState)
			{
				EnterSink(captorState);
				return null;
			}

			public override void PostProcess(ICaptorState captorState, object childEnvironment)
			{
				Append(captorState.Environment as IStringSink, _func(captorState.Capture, captorState.ProcessParam));
				LeaveSink(captorState);
			}
		}
	}
}
