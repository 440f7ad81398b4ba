using System;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The value a field holds while its column is null.
	/// </summary>
	public static class NullDefault
	{
		/// <summary>The value of a null int column.</summary>
		public const int IntDefault = 0;

		/// <summary>The value of a null short column.</summary>
		public const short ShortDefault = 0;

		/// <summary>The value of a null string column.</summary>
		public const string StringDefault = "";

		/// <summary>The value of a null date and time column.</summary>
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}
}
