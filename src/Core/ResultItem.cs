using System;

namespace Welririx.Core
{
	/// <summary>
	/// One item of a <see cref="Result"/>.
	/// </summary>
	public class ResultItem
	{
		/// <summary>
		/// Creates an item.
		/// </summary>
		public ResultItem(long code, ResultSeverity severity, string message, Exception exception)
		{
			Code = code;
			Severity = severity;
			Message = message;
			Exception = exception;
		}

		/// <summary>The code of the item; 0 for a plain success.</summary>
		public long Code { get; }

		/// <summary>How serious the item is.</summary>
		public ResultSeverity Severity { get; }

		/// <summary>The message of the item.</summary>
		public string Message { get; }

		/// <summary>The exception behind the item, if any.</summary>
		public Exception Exception { get; }
	}
}
