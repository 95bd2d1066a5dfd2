/*
 * Runs the same tests against AlertReason and AlertResolution as xUnit theories. Each component is
 * created by reflection, and its columns are reached only by name through SetDataValue and
 * GetDataValue. Setting CODE on a new instance is expected to load any stored row, which is how
 * each test reads back what it wrote.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Resources.Tests
{
	/// <summary>
	/// Alert reasons and alert resolutions, the two code tables on ComponentCode.
	/// </summary>
	public class CodeTableTests : DatabaseTest
	{
		/// <summary>
		/// Every SetDataValue is asserted, so a bad column name or type fails here; optional
		/// columns are set only when given.
		/// </summary>
		internal static ComponentCode Code(Type type, string code, string description = null, DateTime? effective = null, DateTime? expire = null)
		{
			ComponentCode component = (ComponentCode)Activator.CreateInstance(type);
			Assert.True(component.SetDataValue("CODE", code).IsSuccess);
			if (description != null) Assert.True(component.SetDataValue("DESCRIPT", description).IsSuccess);
			if (effective != null) Assert.True(component.SetDataValue("EFFDATE", effective.Value).IsSuccess);
			if (expire != null) Assert.True(component.SetDataValue("EXPDATE", expire.Value).IsSuccess);
			return component;
		}

		[Theory]
		[InlineData(typeof(AlertReason))]
		[InlineData(typeof(AlertResolution))]
		public void AddLoadUpdateAndDeleteByCode(Type type)
		{
			Assert.True(Code(type, "LATE", "Paid late").Add().IsSuccess);

			// Only CODE is set here, yet DESCRIPT reads the stored value, because setting the code
			// loads the row.
			ComponentCode loaded = Code(type, "LATE");
			Assert.Equal("Paid late", loaded.GetDataValue("DESCRIPT"));
			Assert.True(loaded.SetDataValue("DESCRIPT", "Paid after the due date").IsSuccess);
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal("Paid after the due date", Code(type, "LATE").GetDataValue("DESCRIPT"));

			Assert.True(Code(type, "LATE").Delete().IsSuccess);
			// After the delete, a new instance for LATE finds no row, so DESCRIPT stays at its
			// empty default.
			Assert.Equal("", Code(type, "LATE").GetDataValue("DESCRIPT"));
		}

		[Theory]
		[InlineData(typeof(AlertReason))]
		[InlineData(typeof(AlertResolution))]
		public void ASecondRowWithTheSameCodeIsRolledBack(Type type)
		{
			Assert.True(Code(type, "LATE", "first").Add().IsSuccess);

			// The second Add fails with 2031 and is rolled back, leaving the first description in
			// place.
			Result duplicate = Code(type, "LATE", "second").Add();

			Assert.Contains(2031L, duplicate.Codes);
			Assert.Equal("first", Code(type, "LATE").GetDataValue("DESCRIPT"));
		}

		[Theory]
		[InlineData(typeof(AlertReason))]
		[InlineData(typeof(AlertResolution))]
		public void IsEffectiveReadsTheStoredDates(Type type)
		{
			DateTime today = DateTime.Today;
			Assert.True(Code(type, "PAST", expire: today.AddDays(-1)).Add().IsSuccess);
			Assert.True(Code(type, "NOW", effective: today, expire: today).Add().IsSuccess);
			Assert.True(Code(type, "SOON", effective: today.AddDays(1)).Add().IsSuccess);

			Assert.False(Code(type, "PAST").IsEffective);
			Assert.True(Code(type, "NOW").IsEffective);
			Assert.False(Code(type, "SOON").IsEffective);
			// NONE was never stored, so it has no dates and counts as effective.
			Assert.True(Code(type, "NONE").IsEffective);
		}

		[Theory]
		[InlineData(typeof(AlertReason), typeof(AlertReasonCollection), "ALERTREASON", "AlertReason.Code")]
		[InlineData(typeof(AlertResolution), typeof(AlertResolutionCollection), "ALERTRESOLUTION", "AlertResolution.Code")]
		public void TheCollectionLoadsEveryRowOrderedByCode(Type type, Type collectionType, string table, string code)
		{
			Assert.True(Code(type, "B", "second").Add().IsSuccess);
			Assert.True(Code(type, "A", "first").Add().IsSuccess);
			ComponentCollection collection = (ComponentCollection)Activator.CreateInstance(collectionType);

			// The arguments name the table, leave the second collection empty and order by the
			// code column. Rows were added B then A, so an A-first result shows the ordering is
			// applied.
			Result result = collection.Load(
				new DBOperativeCollection { new IDOperative("Resources", table) },
				new DBOperativeCollection(),
				new DBOperativeCollection { new IDOperativeByCommonID("Resources", code) });

			Assert.True(result.IsSuccess);
			Assert.Equal(new[] { "A first", "B second" },
				collection.Cast<ComponentCode>().Select(c => c.GetDataValue("CODE") + " " + c.GetDataValue("DESCRIPT")));
			// Each child must come back as the concrete type passed in, not as the ComponentCode
			// base.
			Assert.All(collection.Cast<object>(), c => Assert.IsType(type, c));
		}
	}
}
