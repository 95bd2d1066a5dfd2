/*
 * Checks how AlertDefinitionCollection loads rows of the alert definition table. It covers
 * filtering by type, ordering by code, keeping loaded values apart from later database changes,
 * and matching a keyword in either the code or the description.
 */
using System.Linq;
using Welririx.Core;
using Xunit;
using static Welririx.Resources.Tests.AlertDefinitionTests;

namespace Welririx.Resources.Tests
{
	public class AlertDefinitionCollectionTests : DatabaseTest
	{
		private static string[] Codes(AlertDefinitionCollection collection) =>
			collection.Cast<AlertDefinition>().Select(d => d.Code).ToArray();

		[Fact]
		public void LoadByTypeFindsThatTypeOrderedByCode()
		{
			// Adding B2 before A1 lets the later assertion show that the load sorts by code, not
			// by insertion order.
			Assert.True(Definition("B2", AlertDefinitionType.AddPayment, "second").Add().IsSuccess);
			Assert.True(Definition("A1", AlertDefinitionType.AddPayment, "first").Add().IsSuccess);
			Assert.True(Definition("C3", AlertDefinitionType.LoadAccount).Add().IsSuccess);
			Assert.True(Definition("D4", AlertDefinitionType.BatchPaymentPosting).Add().IsSuccess);
			AlertDefinitionCollection collection = new AlertDefinitionCollection();

			Assert.True(collection.LoadByType(AlertDefinitionType.AddPayment).IsSuccess);

			Assert.Equal(new[] { "A1", "B2" }, Codes(collection));
			Assert.Equal(2, collection.Count);
			// Every row changes after the load. Fill copied each value into its child at load
			// time, so the loaded description stays "first".
			Scalar("UPDATE ALERTDEFN SET DESCRIPTION = 'changed'");
			Assert.Equal("first", ((AlertDefinition)collection[0]).Description);

			// A type with no rows still succeeds, and Count drops to 0, so a second load replaces
			// what the first one found.
			Assert.True(collection.LoadByType(AlertDefinitionType.AddPaymentAuthorizationRequired).IsSuccess);
			Assert.Equal(0, collection.Count);
		}

		[Fact]
		public void TheKeywordLoadFindsCodeOrDescriptionOfThatTypeOnly()
		{
			// ZZ matches only by description and XCDE1 only by code. CDE9 matches but has the
			// wrong type, and QQ matches nothing, so the expected result is XCDE1 then ZZ, in code
			// order.
			Assert.True(Definition("ZZ", AlertDefinitionType.AddPayment, "has CDE inside").Add().IsSuccess);
			Assert.True(Definition("XCDE1", AlertDefinitionType.AddPayment, "by code").Add().IsSuccess);
			Assert.True(Definition("QQ", AlertDefinitionType.AddPayment, "nothing").Add().IsSuccess);
			Assert.True(Definition("CDE9", AlertDefinitionType.LoadAccount, "CDE too").Add().IsSuccess);
			AlertDefinitionCollection collection = new AlertDefinitionCollection();

			Assert.True(collection.LoadByTypeAndStringContainedInCode(AlertDefinitionType.AddPayment, "CDE").IsSuccess);

			Assert.Equal(new[] { "XCDE1", "ZZ" }, Codes(collection));
		}
	}
}
