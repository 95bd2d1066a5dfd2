/*
 * Exercises AlertDefinition against the empty SQLite file that DatabaseTest gives each test. It
 * covers adding, loading by key, updating, deleting, the effective-date check, access by column
 * name and creating the table from the schema. After driving the component, each test checks the
 * stored row directly with Scalar. Keys are asserted as 1, 2 and so on because every table starts
 * empty.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class AlertDefinitionTests : DatabaseTest
	{
		/// <summary>
		/// Shared with the other test classes through a static using; builds an unsaved definition
		/// with only code, type and description set.
		/// </summary>
		internal static AlertDefinition Definition(string code, AlertDefinitionType type, string description = "")
		{
			return new AlertDefinition { Code = code, Type = type, Description = description };
		}

		/// <summary>
		/// SQLite returns COUNT(*) as a 64-bit integer boxed in object, hence the cast to long.
		/// </summary>
		private long Rows() => (long)Scalar("SELECT COUNT(*) FROM ALERTDEFN");

		[Fact]
		public void AddStoresTheRowUnderANewKey()
		{
			AlertDefinition first = Definition("HOLD", AlertDefinitionType.AddPayment);
			AlertDefinition second = Definition("STOP", AlertDefinitionType.LoadAccount);

			Assert.True(first.Add().IsSuccess);
			// CreateAlertDefinition is expected to act like Add, so this second row takes key 2.
			Assert.True(second.CreateAlertDefinition().IsSuccess);

			Assert.Equal(1, first.AlertDefnKey);
			Assert.Equal(2, second.AlertDefnKey);
			// The enum is stored as a one-letter code, with AddPayment expected as "P".
			Assert.Equal("P", Scalar("SELECT TYPE FROM ALERTDEFN WHERE CODE = 'HOLD'"));
		}

		[Fact]
		public void AddRefusesAMissingOrDuplicateCode()
		{
			// A missing code is refused before any write: the Result carries 1980001 and the
			// message, and the table stays empty.
			Result noCode = new AlertDefinition { Description = "no code" }.Add();
			Assert.Contains(1980001L, noCode.Codes);
			Assert.Contains("Code is required for AlertDefinition.", noCode.Messages);
			Assert.Equal(0L, Rows());

			Assert.True(Definition("HOLD", AlertDefinitionType.AddPayment).Add().IsSuccess);
			// The same code with a different type still counts as a duplicate: the Result carries
			// 2031 and the first row stays the only one.
			Result duplicate = Definition("HOLD", AlertDefinitionType.LoadAccount).Add();
			Assert.Contains(2031L, duplicate.Codes);
			Assert.Equal(1L, Rows());
		}

		[Fact]
		public void ANewInstanceGivenTheKeyReadsTheStoredRow()
		{
			DateTime effective = DateTime.Today.AddDays(-3), expire = DateTime.Today.AddDays(30);
			AlertDefinition stored = Definition("HOLD", AlertDefinitionType.BatchPaymentPosting, "Hold payments");
			stored.Text = "Ask a supervisor";
			stored.IsDisplayedFromCashiering = true;
			stored.EffectiveDate = effective;
			stored.ExpireDate = expire;
			Assert.True(stored.Add().IsSuccess);

			// Only the key is set, and the assertions below expect that setting it loads every
			// stored column.
			AlertDefinition loaded = new AlertDefinition { AlertDefnKey = stored.AlertDefnKey };

			Assert.Equal("HOLD", loaded.Code);
			Assert.Equal("Hold payments", loaded.Description);
			Assert.Equal("Ask a supervisor", loaded.Text);
			Assert.Equal(AlertDefinitionType.BatchPaymentPosting, loaded.Type);
			Assert.True(loaded.IsDisplayedFromCashiering);
			Assert.Equal(effective, loaded.EffectiveDate);
			Assert.Equal(expire, loaded.ExpireDate);
			// ADDDTTM has no property, so it is read by column name; Add is expected to stamp the
			// current time, checked within a minute either way.
			Assert.InRange((DateTime)loaded.GetDataValue("ADDDTTM"), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
		}

		[Fact]
		public void AKeyWithNoRowLeavesTheValuesAsSet()
		{
			// Key 7 has no row, so setting it loads nothing and does not fail, and Code keeps its
			// empty default.
			AlertDefinition missing = new AlertDefinition { AlertDefnKey = 7 };
			missing.Description = "new";

			Assert.Equal("new", missing.Description);
			Assert.Equal("", missing.Code);
		}

		[Fact]
		public void UpdateModifyAndChangeTypeStoreTheChange()
		{
			Assert.True(Definition("HOLD", AlertDefinitionType.AddPayment, "old").Add().IsSuccess);

			AlertDefinition definition = new AlertDefinition { AlertDefnKey = 1 };
			definition.Description = "updated";
			Assert.True(definition.Update().IsSuccess);
			Assert.Equal("updated", Scalar("SELECT DESCRIPTION FROM ALERTDEFN"));

			definition.Text = "modified";
			Assert.True(definition.ModifyAlertDefinition().IsSuccess);
			Assert.Equal("modified", Scalar("SELECT TEXT FROM ALERTDEFN"));

			// ChangeType on a freshly loaded instance rewrites TYPE only, so the description
			// written by Update above survives.
			Assert.True(new AlertDefinition { AlertDefnKey = 1 }.ChangeType(AlertDefinitionType.LoadAccount).IsSuccess);
			Assert.Equal("L", Scalar("SELECT TYPE FROM ALERTDEFN"));
			Assert.Equal("updated", Scalar("SELECT DESCRIPTION FROM ALERTDEFN"));
		}

		[Fact]
		public void UpdateOfAKeyWithNoRowFails()
		{
			Assert.True(Definition("HOLD", AlertDefinitionType.AddPayment).Add().IsSuccess);

			AlertDefinition missing = new AlertDefinition { AlertDefnKey = 9 };
			missing.Code = "GONE";

			// Key 9 loads nothing, so Update finds no row to write and returns ErrorNoRow.
			Assert.Contains(Component.ErrorNoRow, missing.Update().Codes);
		}

		[Fact]
		public void DeleteRemovesTheRowAndFailsWithoutOne()
		{
			Assert.True(Definition("HOLD", AlertDefinitionType.AddPayment).Add().IsSuccess);

			Assert.True(new AlertDefinition { AlertDefnKey = 1 }.Delete().IsSuccess);
			Assert.Equal(0L, Rows());

			Assert.Contains(Component.ErrorNoRow, new AlertDefinition { AlertDefnKey = 1 }.Delete().Codes);
		}

		[Fact]
		public void IsEffectiveFollowsTheEffectiveAndExpiryDates()
		{
			DateTime today = DateTime.Today;
			// No dates counts as effective, and both dates equal to today is still effective, so
			// both ends are inclusive. An expiry of yesterday or a start of tomorrow is not
			// effective.
			Assert.True(new AlertDefinition().IsEffective);
			Assert.True(new AlertDefinition { EffectiveDate = today, ExpireDate = today }.IsEffective);
			Assert.False(new AlertDefinition { ExpireDate = today.AddDays(-1) }.IsEffective);
			Assert.False(new AlertDefinition { EffectiveDate = today.AddDays(1) }.IsEffective);
		}

		[Fact]
		public void DataValuesGoByColumnNameAndRefuseTheWrongType()
		{
			AlertDefinition definition = new AlertDefinition();

			// Column names match regardless of case, and an enum set by column reads back as its
			// stored letter.
			Assert.True(definition.SetDataValue("code", "HOLD").IsSuccess);
			Assert.True(definition.SetDataValue("TYPE", AlertDefinitionType.AddPayment).IsSuccess);
			Assert.Equal("HOLD", definition.Code);
			Assert.Equal("P", definition.GetDataValue("TYPE"));

			// A string for a date column fails with the single code 28011, and EffectiveDate keeps
			// NullDefault.DateTimeDefault.
			Result wrong = definition.SetDataValue("EFFDATE", "tomorrow");
			Assert.Equal(new[] { 28011L }, wrong.Codes);
			Assert.Equal("EFFDATE takes a value of type System.DateTime; \"tomorrow\" is not one.", wrong.Messages.Single());
			Assert.Equal(NullDefault.DateTimeDefault, definition.EffectiveDate);
		}

		[Fact]
		public void TheTableIsCreatedFromTheSchemaOnFirstUse()
		{
			// The schema is available before the table exists; the first Add then creates
			// ALERTDEFN with one column per schema column.
			Assert.True(AlertDefinitionCollection.GetSchemaTable(out SchemaTable schema).IsSuccess);
			Assert.Equal("ALERTDEFN", schema.Name);

			Assert.True(Definition("HOLD", AlertDefinitionType.AddPayment).Add().IsSuccess);

			Assert.Equal((long)schema.Columns.Count, Scalar("SELECT COUNT(*) FROM pragma_table_info('ALERTDEFN')"));
			// SQLite reports a column default as literal text with its quotes, so the quotes are
			// trimmed before comparing.
			Assert.Equal("L", Scalar("SELECT dflt_value FROM pragma_table_info('ALERTDEFN') WHERE name = 'TYPE'").ToString().Trim('\''));
		}

		[Fact]
		public void AFailingBeginIsReturnedAndNothingThrows()
		{
			// The folder does not exist, so opening fails; xUnit builds a new instance per test,
			// so the DatabaseTest constructor resets this setting for later tests.
			Component.ConnectionString = "Data Source=" + DatabasePath + ".missing/folder/alerts.db";

			Result result = Definition("HOLD", AlertDefinitionType.AddPayment).Add();

			// The failure must come back as a Result holding only ErrorDatabase, because an
			// exception would fail the test.
			Assert.Equal(new[] { Component.ErrorDatabase }, result.Codes);
		}
	}
}
