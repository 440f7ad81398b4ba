using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// Foreign key relations by name.
	/// </summary>
	public class RelationPool : Dictionary<string, CRelation>
	{
	}
}
