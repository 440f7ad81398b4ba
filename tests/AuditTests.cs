/*
 * Runs AuditDetail.Audit on role rights and audit headers, then checks the rows it leaves behind:
 * one new header, one detail pointing at that header, and an XML image of the audited record
 * stored in the detail. Each database starts with one row per table, so rows written here get key
 * 2. The failing cases expect a failed Result rather than an exception. The refused and null cases
 * also leave no new detail row.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Core.AuditingTrail.Tests
{
	/// <summary>
	/// Auditing a business object writes a header and a detail holding its image.
	/// </summary>
	public class AuditTests : DatabaseTest
	{
		/// <summary>
		/// The image is XML that DataSet.ReadXml turns back into tables. The asserts below expect
		/// typed int and DateTime values, which ReadXml gives only when the XML carries its schema;
		/// without one, every column is read as a string.
		/// </summary>
		private static DataTable ReadImage(int detailKey)
		{
			DataSet image = new DataSet();
			image.ReadXml(new StringReader((string)Scalar("SELECT BUSINESSOBJECTIMAGE FROM AUDITDETAIL WHERE AUDITDETAILKEY = @p0", detailKey)));
			return image.Tables[0];
		}

		[Fact]
		public void AuditingARoleRightWritesAHeaderAndItsImage()
		{
			AuditUpdateModuleRoleRight roleRight = AddRoleRight("someone");

			Result result = new AuditDetail().Audit(roleRight, null, AuditTrailEventType.Add, "added a right");

			Assert.True(result.IsSuccess, result.ToString());
			// Add is stored as 1. The family and object names match what Moniker gives for the
			// type's full name in RulesTests.
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AUDITINFORMATION WHERE AUDIT_INFORMATIONKEY = 2 AND AUDITEVENTTYPE = @p0"
				+ " AND FAMILYNAME = @p1 AND BUSINESSOBJECTNAME = @p2 AND COMMENTS = @p3",
				1, "Core.AuditingTrail", "AuditUpdateModuleRoleRight", "added a right"));
			Assert.Equal(2L, Scalar("SELECT AUDITINFOKEY FROM AUDITDETAIL WHERE AUDITDETAILKEY = 2"));
			DataTable image = ReadImage(2);
			// The image table takes the audited table's name, and its columns take common names
			// such as AccessID and AddedBy rather than column names such as ACCESSID and ADDBY.
			Assert.Equal("AUDITUMROLERIGHT", image.TableName);
			// Assert.Equal compares a boxed value by Equals, so this also checks that the column
			// came back as an int and not a long.
			Assert.Equal(1, image.Rows[0]["AccessID"]);
			Assert.Equal(2, image.Rows[0]["AuditUpdateModuleRoleRightKey"]);
			Assert.Equal("someone", image.Rows[0]["AddedBy"]);
			Assert.IsType<System.DateTime>(image.Rows[0]["AddedDateTime"]);
		}

		[Fact]
		public void AColumnWithoutACommonIdIsLeftOutOfTheImage()
		{
			AuditInformation audited = new AuditInformation();
			audited.Comments = "audited";
			// COMMENTS_SEARCH has an empty common ID, like the _SEARCH column in SchemaTests, so
			// it is expected to be missing from the image.
			audited.SetDataValue("COMMENTS_SEARCH", "AUDITED");
			Assert.True(audited.Add().IsSuccess);

			Assert.True(new AuditDetail().Audit(audited, null, AuditTrailEventType.Update, "").IsSuccess);

			// Audit's header is key 3 here, but its detail is still key 2, because the Add above
			// wrote only to the header table.
			DataTable image = ReadImage(2);
			Assert.Equal("audited", image.Rows[0]["Comments"]);
			Assert.True(image.Columns.Contains("Audit_InformationKey"));
			Assert.False(image.Columns.Contains("COMMENTS_SEARCH"));
		}

		[Fact]
		public void AnEventTypeTheTableRefusesLeavesNeitherRow()
		{
			AuditUpdateModuleRoleRight roleRight = AddRoleRight("someone");

			// 9 is cast into the enum to get a value the header table refuses, and the detail must
			// then not be written either.
			Result result = new AuditDetail().Audit(roleRight, null, (AuditTrailEventType)9, "refused");

			Assert.False(result.IsSuccess);
			Assert.Equal(2031L, result[0].Code);
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AUDITINFORMATION"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AUDITDETAIL"));
		}

		[Fact]
		public void ATransactionThatCannotStartIsReportedAndNothingElseRuns()
		{
			AuditUpdateModuleRoleRight roleRight = AddRoleRight("someone");
			roleRight.LoadByKey();
			AuditDetail detail = new AuditDetail();
			detail.AuditInfoKey.Comments = "the header is read while the database is there";
			// The directory named by a new Guid does not exist, so SQLite cannot open the file and
			// the transaction cannot start. The role right was loaded and the header reached above
			// while the in-memory database was still set. The next test's constructor sets the
			// connection string back.
			Database.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "audit.db");

			Result result = detail.Audit(roleRight, null, AuditTrailEventType.Add, "unreachable");

			Assert.False(result.IsSuccess);
			Assert.IsType<SqliteException>(result[0].Exception);
			// No insert, commit or rollback was tried after the failed start.
			Assert.Throws<ArgumentOutOfRangeException>(() => result[1]);
		}

		[Fact]
		public void ANullComponentComesBackAsAFailedResult()
		{
			// A null component must come back as a failed Result, not a thrown exception, and must
			// write no detail.
			Result result = new AuditDetail().Audit(null, null, AuditTrailEventType.Add, "nothing");

			Assert.False(result.IsSuccess);
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AUDITDETAIL"));
		}
	}
}
