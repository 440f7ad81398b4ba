using System;

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Says who may see a member.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ClientVisibilityAttribute : Attribute
	{
		/// <summary>
		/// Marks a member with a level.
		/// </summary>
		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level)
		{
			Level = level;
		}

		/// <summary>Who may see the member.</summary>
		public ClientVisibility.VisibilityLevel Level { get; }
	}
}
