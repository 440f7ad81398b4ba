using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Welririx.Core
{
	/// <summary>
	/// The outcome of an operation: a list of items, each with a code, a severity, a message and an exception.
	/// </summary>
	[Serializable]
	public class Result
	{
		private readonly List<ResultItem> m_Items = new List<ResultItem>();

		private Result(IEnumerable<ResultItem> items)
		{
			m_Items.AddRange(items);
		}

		/// <summary>
		/// Creates a result of one item with a message.
		/// </summary>
		public Result(long code, ResultSeverity severity, string message)
			: this(code, severity, message, null)
		{
		}

		/// <summary>
		/// Creates a result of one item with the message of an exception.
		/// </summary>
		public Result(long code, ResultSeverity severity, Exception exception)
			: this(code, severity, exception.Message, exception)
		{
		}

		/// <summary>
		/// Creates a result of one item with a message and an exception.
		/// </summary>
		public Result(long code, ResultSeverity severity, string message, Exception exception)
		{
			m_Items.Add(new ResultItem(code, severity, message, exception));
		}

		/// <summary>
		/// A fresh success result; its only item has the code 0.
		/// </summary>
		public static Result Success
		{
			get { return new Result(0, ResultSeverity.Success, ""); }
		}

		/// <summary>
		/// True when no item has the severity Error, Exception or Fatal.
		/// </summary>
		public bool IsSuccess
		{
			get { return m_Items.All(item => item.Severity == ResultSeverity.Success); }
		}

		/// <summary>
		/// The item at the given position.
		/// </summary>
		public ResultItem this[int index]
		{
			get { return m_Items[index]; }
		}

		/// <summary>
		/// A result holding the items of this one and then those of the other; a plain success adds nothing.
		/// </summary>
		public Result Add(Result other)
		{
			List<ResultItem> items = m_Items.Concat(other.m_Items).Where(item => item.Code != 0 || item.Severity != ResultSeverity.Success).ToList();
			return items.Count == 0 ? Success : new Result(items);
		}

		/// <summary>
		/// A result holding the items of both.
		/// </summary>
		public static Result operator +(Result first, Result second)
		{
			return first.Add(second);
		}

		/// <summary>
		/// The code, severity and message of each item, a line each.
		/// </summary>
		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			foreach (ResultItem item in m_Items)
			{
				text.AppendLine(item.Code + " " + item.Severity + ": " + item.Message);
			}
			return text.ToString();
		}
	}
}
