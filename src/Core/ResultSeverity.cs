namespace Welririx.Core
{
	/// <summary>
	/// How serious one item of a <see cref="Result"/> is.
	/// </summary>
	public enum ResultSeverity
	{
		/// <summary>The item reports success.</summary>
		Success,
		/// <summary>The operation failed.</summary>
		Error,
		/// <summary>The operation failed with an exception.</summary>
		Exception,
		/// <summary>The operation failed and must not go on.</summary>
		Fatal
	}
}
