namespace Welririx.Core.Business
{
	/// <summary>
	/// Reads the parts of a component's full type name.
	/// </summary>
	public static class Moniker
	{
		/// <summary>
		/// The segments between the first and the last: "Core.AuditingTrail" of "Welririx.Core.AuditingTrail.AuditInformation".
		/// </summary>
		public static string GetFamilyName(string moniker)
		{
			int first = moniker.IndexOf('.');
			int last = moniker.LastIndexOf('.');
			return first < last ? moniker.Substring(first + 1, last - first - 1) : "";
		}

		/// <summary>
		/// The last segment: "AuditInformation" of "Welririx.Core.AuditingTrail.AuditInformation".
		/// </summary>
		public static string GetCompName(string moniker)
		{
			return moniker.Substring(moniker.LastIndexOf('.') + 1);
		}
	}
}
