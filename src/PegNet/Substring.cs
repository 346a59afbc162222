namespace PegNet
{
	/// <summary>
	/// A range of the subject string. The default value (no subject) stands for "not captured":
	/// NullableValue is null and Value is empty.
	/// </summary>
	public struct Substring
	{
		private readonly string _subject;
		private readonly int _start;
		private readonly int _length;

		public Substring(string subject, int start, int length)
		{
			_subject = subject;
			_start = start;
			_length = length;
		}

		public string Subject { get { return _subject; } }
		public int Start { get { return _start; } }
		public int Length { get { return _length; } }
		public int End { get { return _start + _length; } }

		public string Value
		{
			get { return _subject == null ? string.Empty : _subject.Substring(_start, _length); }
		}

		public string NullableValue
		{
			get { return _subject == null ? null : _subject.Substring(_start, _length); }
		}

		public char At(int index)
		{
			return _subject[_start + index];
		}
	}
}
