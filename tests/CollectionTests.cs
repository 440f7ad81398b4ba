/*
 * Builds headers with details through AddHeader and reads them back through the collection types.
 * An unfiltered collection gives every row, including the one each table starts with. A header's
 * AuditInfo gives only its own details, and setting a key property on a collection filters it.
 * Update and Delete on a collection act on each item it holds.
 */
using System.Linq;
using Xunit;

namespace Welririx.Core.AuditingTrail.Tests
{
	/// <summary>
	/// Records loaded by query, a header's details, and the operations a collection runs on its items.
	/// </summary>
	public class CollectionTests : DatabaseTest
	{
		/// <summary>
		/// Each detail is tied to its header by being given the header object, not the key. The
		/// header is added first so the details point at a stored row; PersistenceTests shows that
		/// a detail whose header is missing is refused.
		/// </summary>
		private static AuditInformation AddHeader(string comments, params string[] images)
		{
			AuditInformation header = new AuditInformation();
			header.AuditEventType = AuditTrailEventType.Add;
			header.Comments = comments;
			Assert.True(header.Add().IsSuccess);
			foreach (string image in images)
			{
				AuditDetail detail = new AuditDetail();
				detail.AuditInfoKey = header;
				detail.BusinessObjectImage = image;
				Assert.True(detail.Add().IsSuccess);
			}
			return header;
		}

		private static string[] Images(IAuditDetailCollection details)
		{
			// The cast is needed because AuditInfo is typed as the interface. The images come out
			// in the collection's order.
			return ((AuditDetailCollection)details).Cast<AuditDetail>().Select(detail => detail.BusinessObjectImage).ToArray();
		}

		[Fact]
		public void EachHeaderHoldsItsOwnDetails()
		{
			AddHeader("first", "a", "b");
			AddHeader("second", "c");
			AddRoleRight("x");

			// The unfiltered collection also holds the header with key 1 that the schema starts
			// with, so that header is dropped before comparing.
			AuditInformation[] headers = new AuditInformationCollection().Cast<AuditInformation>().Where(header => header.Audit_InformationKey != 1).ToArray();

			Assert.Equal(new[] { "first", "second" }, headers.Select(header => header.Comments));
			Assert.Equal(new[] { "a", "b" }, Images(headers[0].AuditInfo));
			Assert.Equal(new[] { "c" }, Images(headers[1].AuditInfo));
			// The role right collection gives the starting row 1 and the row added above, 2, in
			// key order.
			Assert.Equal(new[] { 1, 2 }, new AuditUpdateModuleRoleRightCollection().Cast<AuditUpdateModuleRoleRight>().Select(right => right.AuditUpdateModuleRoleRightKey));
		}

		[Fact]
		public void AFilterOnTheKeyGivesThatOneDetail()
		{
			// After the starting row, the three details take keys 2, 3 and 4, so key 3 is "b".
			AddHeader("first", "a", "b", "c");
			AuditDetailCollection details = new AuditDetailCollection();
			details.AuditDetailKey = 3;

			AuditDetail detail = (AuditDetail)Assert.Single(details.Cast<AuditDetail>());
			Assert.Equal("b", detail.BusinessObjectImage);
			Assert.Equal(2, detail.AuditInfoKey.Audit_InformationKey);
		}

		[Fact]
		public void UpdateThroughACollectionWritesEachChangedItem()
		{
			AuditInformation header = AddHeader("first", "a", "b");
			AuditDetailCollection details = new AuditDetailCollection();
			// On a collection, AuditInfoKey is the header's int key; on a detail, it is the header
			// object.
			details.AuditInfoKey = header.Audit_InformationKey;
			foreach (AuditDetail detail in details)
			{
				detail.BusinessObjectImage += "!";
			}

			Assert.True(details.Update().IsSuccess);

			// A fresh header given only its key reads its details from the database, so this
			// checks the stored rows rather than the changed objects.
			Assert.Equal(new[] { "a!", "b!" }, Images(new AuditInformation { Audit_InformationKey = header.Audit_InformationKey }.AuditInfo));
		}

		/// <summary>
		/// The collection's savepoint holds those of its items: its rollback undoes the deletes they committed.
		/// </summary>
		[Fact]
		public void ADeleteWhereOneItemFailsLeavesEveryRow()
		{
			AuditInformation header = AddHeader("first", "a", "b");
			AuditDetailCollection details = new AuditDetailCollection();
			details.AuditInfoKey = header.Audit_InformationKey;
			Assert.Equal(2, details.Count);
			AuditDetail missing = new AuditDetail();
			missing.AuditDetailKey = 99;
			// Key 99 was never stored, so this item's delete fails, as PersistenceTests shows for
			// a single record.
			details.Add(missing);

			Assert.False(details.Delete().IsSuccess);

			// The three rows are the starting row plus "a" and "b".
			Assert.Equal(3L, Scalar("SELECT COUNT(*) FROM AUDITDETAIL"));
		}
	}
}
