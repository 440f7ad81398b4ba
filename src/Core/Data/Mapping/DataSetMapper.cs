using System;
using System.Data;
using Welririx.Core.Business;

namespace Welririx.Core.Data.Mapping
{
	/// <summary>
	/// Puts a component into a DataSet.
	/// </summary>
	public static class DataSetMapper
	{
		/// <summary>
		/// Adds a table named as the component's table, a column per schema column, and one row of the component's values.
		/// </summary>
		public static Result MapFromComponent(ref DataSet oDataSet, IComponent oComponent)
		{
			SchemaTable oSchema = oComponent.GetTheSchemaTable();
			if (oSchema == null)
			{
				return new Result(0, ResultSeverity.Error, oComponent.MonikerName + " has no schema table.");
			}
			if (oDataSet == null)
			{
				oDataSet = new DataSet();
			}
			DataTable oTable = oDataSet.Tables.Add(oSchema.Name);
			foreach (SchemaColumn oColumn in oSchema.Columns)
			{
				oTable.Columns.Add(oColumn.Name, oColumn.FieldType);
			}
			DataRow oRow = oTable.NewRow();
			foreach (SchemaColumn oColumn in oSchema.Columns)
			{
				object oValue = oComponent.GetDataValue(oColumn.Name);
				oRow[oColumn.Name] = oComponent.UnderlyingDataStore.IsNull(oColumn.Name) ? DBNull.Value : oValue;
			}
			oTable.Rows.Add(oRow);
			return Result.Success;
		}
	}
}
