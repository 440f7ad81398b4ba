/*
 * Reads and writes AuditInformation fields by upper-case column name, without a database. Checks
 * the type test applied on writes and the PropertyChanged events that sets raise.
 */
using System.Collections.Generic;
using Xunit;

namespace Welririx.Core.AuditingTrail.Tests
{
	/// <summary>
	/// Fields read and written by column name.
	/// </summary>
	public class DataValueTests
	{
		[Fact]
		public void SetDataValueIsReadBackAndRaisesPropertyChanged()
		{
			AuditInformation header = new AuditInformation();
			List<string> changed = new List<string>();
			header.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			// COMMENTS and COMMENTS_SEARCH are separate fields, each keeping its own value. Each
			// set raises PropertyChanged with the column name, in the order the sets were made.
			Assert.True(header.SetDataValue("COMMENTS", "x").IsSuccess);
			Assert.True(header.SetDataValue("COMMENTS_SEARCH", "X").IsSuccess);

			Assert.Equal("x", header.GetDataValue("COMMENTS"));
			Assert.Equal("X", header.GetDataValue("COMMENTS_SEARCH"));
			Assert.Equal(new[] { "COMMENTS", "COMMENTS_SEARCH" }, changed);
		}

		[Fact]
		public void AValueOfTheWrongTypeIsRefusedWith28011()
		{
			AuditInformation header = new AuditInformation();

			// An int given to a string field is refused with code 28011 and the message below. The
			// field keeps its unset value, which reads back as an empty string.
			Result result = header.SetDataValue("COMMENTS", 5);

			Assert.False(result.IsSuccess);
			Assert.Equal(28011L, result[0].Code);
			Assert.Equal("The field COMMENTS takes a System.String; '5' is not one.", result[0].Message);
			Assert.Equal("", header.GetDataValue("COMMENTS"));
		}

		[Fact]
		public void AnEventTypeLandsInAuditEventType()
		{
			AuditInformation header = new AuditInformation();

			// The enum is accepted for the short column: the typed property gives Delete back,
			// while GetDataValue gives the stored short 3.
			Assert.True(header.SetDataValue("AUDITEVENTTYPE", AuditTrailEventType.Delete).IsSuccess);

			Assert.Equal(AuditTrailEventType.Delete, header.AuditEventType);
			Assert.Equal((short)3, header.GetDataValue("AUDITEVENTTYPE"));
		}
	}
}
