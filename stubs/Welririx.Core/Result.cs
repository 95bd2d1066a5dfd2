// Stand-in for the Welririx.Core framework: results of calls and the null defaults of values.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
	public enum ResultSeverity { ValidationError, Error, FatalError, Fatal }

	/// <summary>
	/// The outcome of a call: success, or the codes and messages of what failed. Immutable.
	/// </summary>
	public class Result
	{
		public static readonly Result Success = new Result(new (long, string)[0]);

		private readonly (long Code, string Message)[] m_Entries;

		private Result((long, string)[] entries)
		{
			m_Entries = entries;
		}

		public Result(long code, ResultSeverity severity, string message) : this(new[] { (code, message) }) { }

		public Result(long code, ResultSeverity severity, Exception exception) : this(code, severity, exception.Message) { }

		public bool IsSuccess => m_Entries.Length == 0;

		public IEnumerable<long> Codes => m_Entries.Select(e => e.Code);

		public IEnumerable<string> Messages => m_Entries.Select(e => e.Message);

		public Result Add(Result other) => new Result(m_Entries.Concat(other.m_Entries).ToArray());

		public static Result operator +(Result first, Result second) => first.Add(second);

		public override string ToString() => IsSuccess ? "Success" : string.Join("; ", m_Entries.Select(e => e.Code + ": " + e.Message));
	}

	/// <summary>
	/// The values that stand for "no value" in the data classes.
	/// </summary>
	public static class NullDefault
	{
		public const string StringDefault = "";
		public const int IntDefault = int.MinValue;
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}
}
