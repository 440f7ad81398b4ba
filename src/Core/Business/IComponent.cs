using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A component that can be saved and described.
	/// </summary>
	public interface IComponent : IReadOnlyComponent
	{
		/// <summary>True when the component is in effect; no table here has effective dating.</summary>
		bool IsEffective { get; }

		/// <summary>The data store holding the component's fields and their flags.</summary>
		IComponentData UnderlyingDataStore { get; }

		/// <summary>Inserts the component.</summary>
		Result Add();

		/// <summary>Success when a row with the component's key is in the database.</summary>
		Result CheckInDatabase();

		/// <summary>The description of the component's table.</summary>
		SchemaTable GetTheSchemaTable();

		/// <summary>The value of the named column.</summary>
		object GetDataValue(string name);
	}
}
