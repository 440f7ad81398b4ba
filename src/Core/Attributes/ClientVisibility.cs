namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Holds the levels of <see cref="ClientVisibilityAttribute"/>.
	/// </summary>
	public class ClientVisibility
	{
		/// <summary>
		/// Who may see a member.
		/// </summary>
		public enum VisibilityLevel
		{
			/// <summary>Nobody.</summary>
			Hidden,
			/// <summary>The product itself.</summary>
			Internal,
			/// <summary>Scripts too.</summary>
			ScriptingEnabled,
			/// <summary>.NET callers too.</summary>
			VisibleToDotNetCore,
			/// <summary>The product's own framework only.</summary>
			InternalUseOnly,
			/// <summary>The component itself.</summary>
			Local
		}
	}
}
