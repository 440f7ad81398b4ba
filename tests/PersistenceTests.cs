/*
 * Saves records with Add, changes and removes them with Update and Delete, and loads them by
 * setting only their key, checking the rows through SQL. Keys start at 2 because each table begins
 * with one row. A missing key, a detail whose header is not stored, and an event type the table
 * refuses must each give a failed Result and leave the rows as they were.
 */
using Xunit;

namespace Welririx.Core.AuditingTrail.Tests
{
	/// <summary>
	/// Records saved, changed, removed and read back by their key.
	/// </summary>
	public class PersistenceTests : DatabaseTest
	{
		private const string CountRoleRights = "SELECT COUNT(*) FROM AUDITUMROLERIGHT WHERE AUDITUMROLERIGHTKEY = @p0";

		[Fact]
		public void RoleRightsAreAddedUpdatedAndDeleted()
		{
			AuditUpdateModuleRoleRight first = AddRoleRight("first");
			AuditUpdateModuleRoleRight second = AddRoleRight("second");

			// Keys follow the order of the Add calls, starting after row 1.
			Assert.Equal(2, first.AuditUpdateModuleRoleRightKey);
			Assert.Equal(3, second.AuditUpdateModuleRoleRightKey);
			Assert.Equal("second", Scalar("SELECT ADDBY FROM AUDITUMROLERIGHT WHERE AUDITUMROLERIGHTKEY = @p0", 3));

			first.AccessID = 7;
			Assert.True(first.Update().IsSuccess);
			// Microsoft.Data.Sqlite returns integers as long, hence 7L here and in the counts.
			Assert.Equal(7L, Scalar("SELECT ACCESSID FROM AUDITUMROLERIGHT WHERE AUDITUMROLERIGHTKEY = @p0", 2));

			Assert.True(second.Delete().IsSuccess);
			// Delete removes only the row with its own key; row 2 is still there.
			Assert.Equal(0L, Scalar(CountRoleRights, 3));
			Assert.Equal(1L, Scalar(CountRoleRights, 2));
		}

		[Fact]
		public void ARecordIsReadBackByItsKey()
		{
			AuditInformation saved = new AuditInformation();
			saved.AuditEventType = AuditTrailEventType.Update;
			saved.Comments = "changed";
			Assert.True(saved.Add().IsSuccess);
			AuditDetail detail = new AuditDetail();
			detail.AuditInfoKey = saved;
			detail.BusinessObjectImage = "<image />";
			Assert.True(detail.Add().IsSuccess);

			// Only the key is set on these two objects. Reading a field then yields the stored
			// values, and IsLoaded is true afterwards.
			AuditInformation header = new AuditInformation();
			header.Audit_InformationKey = saved.Audit_InformationKey;
			AuditDetail readDetail = new AuditDetail();
			readDetail.AuditDetailKey = detail.AuditDetailKey;

			Assert.Equal("changed", header.Comments);
			Assert.Equal(AuditTrailEventType.Update, header.AuditEventType);
			Assert.True(header.IsLoaded);
			// The detail's AuditInfoKey gives a header object that also reads its fields from the
			// database.
			Assert.Equal(saved.Audit_InformationKey, readDetail.AuditInfoKey.Audit_InformationKey);
			Assert.Equal("changed", readDetail.AuditInfoKey.Comments);
			Assert.Equal("<image />", readDetail.BusinessObjectImage);
		}

		[Fact]
		public void UpdateAndDeleteOfAMissingKeyFail()
		{
			AddRoleRight("kept");
			AuditUpdateModuleRoleRight missing = new AuditUpdateModuleRoleRight();
			missing.AuditUpdateModuleRoleRightKey = 99;
			// Key 99 was never added, so neither Update nor Delete finds a row. Neither may create
			// row 99 or touch row 2.
			missing.SetDataValue("ADDBY", "nobody");

			Assert.False(missing.Update().IsSuccess);
			Assert.False(missing.Delete().IsSuccess);
			Assert.Equal(0L, Scalar(CountRoleRights, 99));
			Assert.Equal("kept", Scalar("SELECT ADDBY FROM AUDITUMROLERIGHT WHERE AUDITUMROLERIGHTKEY = @p0", 2));
		}

		[Fact]
		public void ADetailWhoseHeaderIsMissingIsRefused()
		{
			AuditInformation missing = new AuditInformation();
			missing.Audit_InformationKey = 42;
			AuditDetail detail = new AuditDetail();
			// Header 42 is not stored, so Add is refused with 6918000 and no detail row is written
			// beside the starting one.
			detail.AuditInfoKey = missing;

			Result result = detail.Add();

			Assert.False(result.IsSuccess);
			Assert.Equal(6918000L, result[0].Code);
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AUDITDETAIL"));
		}

		[Fact]
		public void AnEventTypeTheTableRefusesComesBackAs2031()
		{
			AuditInformation header = new AuditInformation();
			// 9 is cast into the enum to get a value the AUDITINFORMATION table refuses. Add
			// reports 2031, the same code AuditTests expects from Audit.
			header.AuditEventType = (AuditTrailEventType)9;

			Result result = header.Add();

			Assert.False(result.IsSuccess);
			Assert.Equal(2031L, result[0].Code);
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AUDITINFORMATION"));
		}
	}
}
