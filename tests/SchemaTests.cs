/*
 * Reads the static schema description of AuditDetail and its foreign key to AuditInformation, with
 * no database.
 */
using System.Linq;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Core.AuditingTrail.Tests
{
	/// <summary>
	/// The description of the tables.
	/// </summary>
	public class SchemaTests
	{
		[Fact]
		public void AuditDetailDescribesItsTable()
		{
			SchemaTable table;
			Assert.True(AuditDetail.GetSchemaTable(out table).IsSuccess);

			Assert.Equal("AUDITDETAIL", table.Name);
			// SchemaColumnCollection keeps the order in which columns were added, so this checks
			// that order as well as the names.
			Assert.Equal(
				new[] { "ADDBY", "ADDDTTM", "AUDITDETAILKEY", "AUDITINFOKEY", "BUSINESSOBJECTIMAGE", "BUSINESSOBJECTIMAGE_SEARCH", "MODBY", "MODDTTM" },
				table.Columns.Select(column => column.Name));
			Assert.Equal("AuditInfoKey", table.Columns.GetByName("AUDITINFOKEY").CommonID);
			// The default is the string "1", the key of the header row each database starts with.
			Assert.Equal("1", table.Columns.GetByName("AUDITINFOKEY").DefaultValue);
			// A _SEARCH column has an empty common ID, which keeps it out of audit images.
			Assert.Equal("", table.Columns.GetByName("BUSINESSOBJECTIMAGE_SEARCH").CommonID);
			Assert.Equal(new[] { "AUDITDETAILKEY" }, table.PrimaryKeyColl);
			// A column of another table gives null.
			Assert.Null(table.Columns.GetByName("COMMENTS"));
		}

		[Fact]
		public void AuditDetailPointsAtAuditInformation()
		{
			RelationPool pool = new RelationPool();
			Assert.True(AuditDetailBase.GetFKRelationships(ref pool).IsSuccess);
			// A second call with the same pool still succeeds and leaves a single relation.
			Assert.True(AuditDetailBase.GetFKRelationships(ref pool).IsSuccess);

			CRelation relation = Assert.Single(pool.Values);
			Assert.Equal("Core.AuditingTrail.AUDITDETAIL", relation.FromProdFamAndTable);
			Assert.Equal("AUDITINFOKEY", relation.FromKey);
			Assert.Equal("Core.AuditingTrail.AUDITINFORMATION", relation.ToProdFamAndTable);
			Assert.Equal("AUDIT_INFORMATIONKEY", relation.ToKey);
			// The AuditInfo child collection maps to the detail type's name with its family; any
			// other name gives null.
			Assert.Equal("Core.AuditingTrail.AuditDetail", AuditInformationBase.GetTableNameOfChildCollection("AuditInfo"));
			Assert.Null(AuditInformationBase.GetTableNameOfChildCollection("Other"));
		}
	}
}
