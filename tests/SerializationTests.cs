/*
 * Sends records and a collection through DataContractSerializer and checks what comes back:
 * values, nulls in UnderlyingDataStore, the loaded state, and a collection's filter.
 */
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace Welririx.Core.AuditingTrail.Tests
{
	/// <summary>
	/// Records carried across serialization.
	/// </summary>
	public class SerializationTests : DatabaseTest
	{
		private static T RoundTrip<T>(T component)
		{
			// The serializer is built for the declared type T.
			DataContractSerializer serializer = new DataContractSerializer(typeof(T));
			using (MemoryStream stream = new MemoryStream())
			{
				serializer.WriteObject(stream, component);
				// The stream is rewound so that ReadObject starts from the written data.
				stream.Position = 0;
				return (T)serializer.ReadObject(stream);
			}
		}

		[Fact]
		public void ARecordComesBackWithItsValuesAndNullColumns()
		{
			AuditInformation header = new AuditInformation();
			header.Audit_InformationKey = 5;
			header.AuditEventType = AuditTrailEventType.Delete;
			header.Comments = "gone";

			AuditInformation copy = RoundTrip(header);

			Assert.Equal(5, copy.Audit_InformationKey);
			Assert.Equal(AuditTrailEventType.Delete, copy.AuditEventType);
			Assert.Equal("gone", copy.Comments);
			Assert.False(copy.UnderlyingDataStore.IsNull("COMMENTS"));
			// A field that was never set stays null after the round trip rather than becoming an
			// empty value.
			Assert.True(copy.UnderlyingDataStore.IsNull("FAMILYNAME"));
		}

		[Fact]
		public void ALoadedRecordComesBackLoadedAndIsNotReadAgain()
		{
			AuditUpdateModuleRoleRight saved = AddRoleRight("before");
			AuditUpdateModuleRoleRight loaded = new AuditUpdateModuleRoleRight();
			loaded.AuditUpdateModuleRoleRightKey = saved.AuditUpdateModuleRoleRightKey;
			Assert.Equal("before", loaded.GetDataValue("ADDBY"));
			// The row is changed behind the loaded object's back, so a copy that read the database
			// again would give "after".
			Scalar("UPDATE AUDITUMROLERIGHT SET ADDBY = @p0", "after");

			AuditUpdateModuleRoleRight copy = RoundTrip(loaded);

			Assert.True(copy.IsLoaded);
			Assert.Equal("before", copy.GetDataValue("ADDBY"));
			// MODBY was never written, so it stays null in the copy.
			Assert.True(copy.UnderlyingDataStore.IsNull("MODBY"));
		}

		[Fact]
		public void ACollectionComesBackWithItsFilter()
		{
			AuditDetailCollection details = new AuditDetailCollection();
			details.AuditInfoKey = 1;
			// The filter on header key 1 matches the one detail the database starts with.
			Assert.Equal(1, details.Count);

			AuditDetailCollection copy = RoundTrip(details);

			Assert.Equal(1, copy.AuditInfoKey);
			// The unset AUDITDETAILKEY filter stays null, and the copy still counts the same
			// single detail.
			Assert.True(copy.UnderlyingDataStore.IsNull("AUDITDETAILKEY"));
			Assert.Equal(1, copy.Count);
		}
	}
}
