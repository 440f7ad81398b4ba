/*
 * Checks the pieces the record classes lean on: how Result merges items, which values
 * Component.IsEmptyValue counts as empty, and how Moniker splits a full type name.
 */
using System;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Core.AuditingTrail.Tests
{
	/// <summary>
	/// The rules the jobs rest on: Result, empty values and monikers.
	/// </summary>
	public class RulesTests
	{
		[Fact]
		public void ResultsKeepTheirFailuresInOrder()
		{
			// Add drops items that have code 0 and severity Success. The plain success on the left
			// therefore leaves nothing, making the error item 0, and adding Result.Success later
			// adds nothing either.
			Result result = Result.Success + new Result(2031, ResultSeverity.Error, "first");
			result = result.Add(Result.Success).Add(new Result(7, ResultSeverity.Fatal, "second", new InvalidOperationException()));

			// Result.Success is a new object on each read, so the sums above do not change it.
			Assert.True(Result.Success.IsSuccess);
			Assert.Equal(0L, Result.Success[0].Code);
			Assert.False(result.IsSuccess);
			Assert.Equal(2031L, result[0].Code);
			Assert.Equal(7L, result[1].Code);
			Assert.IsType<InvalidOperationException>(result[1].Exception);
			// ToString ends each item with AppendLine, so the text ends with a newline.
			Assert.Equal("2031 Error: first" + Environment.NewLine + "7 Fatal: second" + Environment.NewLine, result.ToString());
			Assert.False(new Result(1, ResultSeverity.Exception, new Exception("x")).IsSuccess);
		}

		[Fact]
		public void EmptyValuesAreNullAndTheNullDefaults()
		{
			// The default of each type counts as empty: null, DBNull, "", 0 as int or short, and
			// DateTime.MinValue. Any other value does not.
			Assert.True(Component.IsEmptyValue(null));
			Assert.True(Component.IsEmptyValue(DBNull.Value));
			Assert.True(Component.IsEmptyValue(""));
			Assert.True(Component.IsEmptyValue(0));
			Assert.True(Component.IsEmptyValue((short)0));
			Assert.True(Component.IsEmptyValue(DateTime.MinValue));
			Assert.False(Component.IsEmptyValue("a"));
			Assert.False(Component.IsEmptyValue(1));
			Assert.False(Component.IsEmptyValue((short)1));
			Assert.False(Component.IsEmptyValue(new DateTime(2026, 1, 1)));
		}

		[Fact]
		public void AMonikerGivesItsFamilyAndName()
		{
			// For this name, the family is the middle parts and the component name is the last
			// part.
			Assert.Equal("Core.AuditingTrail", Moniker.GetFamilyName("Welririx.Core.AuditingTrail.AuditInformation"));
			Assert.Equal("AuditInformation", Moniker.GetCompName("Welririx.Core.AuditingTrail.AuditInformation"));
		}
	}
}
