/*
 * Checks change notification and DataContractSerializer round trips for AlertDefinition, both code
 * tables and a loaded AlertDefinitionCollection. The Definition and Code builders come from the
 * other test classes. A collection is expected to become invalid when a child's key changes, and
 * that link must survive deserialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Xunit;
using static Welririx.Resources.Tests.AlertDefinitionTests;
using static Welririx.Resources.Tests.CodeTableTests;

namespace Welririx.Resources.Tests
{
	public class NotificationAndSerializationTests : DatabaseTest
	{
		/// <summary>
		/// The serializer is built for the runtime type, so a ComponentCode holding an AlertReason
		/// is written and read as AlertReason.
		/// </summary>
		private static T RoundTrip<T>(T value)
		{
			DataContractSerializer serializer = new DataContractSerializer(value.GetType());
			using MemoryStream stream = new MemoryStream();
			serializer.WriteObject(stream, value);
			// WriteObject leaves the stream at its end, so it is rewound before reading.
			stream.Position = 0;
			return (T)serializer.ReadObject(stream);
		}

		[Fact]
		public void ASetterRaisesPropertyChangedWithTheColumnNameOnlyOnAChange()
		{
			AlertDefinition definition = new AlertDefinition();
			List<string> changed = new List<string>();
			definition.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			definition.Description = "Hold";
			definition.Description = "Hold";
			definition.Type = AlertDefinitionType.AddPayment;

			// Setting the same value twice raises only one event, and the names raised are column
			// names rather than property names.
			Assert.Equal(new[] { "DESCRIPTION", "TYPE" }, changed);
		}

		[Fact]
		public void AChildWhoseKeyChangesMarksItsCollection()
		{
			Assert.True(Definition("HOLD", AlertDefinitionType.AddPayment).Add().IsSuccess);
			AlertDefinitionCollection collection = new AlertDefinitionCollection();
			Assert.True(collection.LoadByType(AlertDefinitionType.AddPayment).IsSuccess);

			((AlertDefinition)collection[0]).Code = "HELD";
			// Changing a non-key value leaves the collection valid, while changing the key marks
			// it invalid.
			Assert.True(collection.IsValid);
			((AlertDefinition)collection[0]).AlertDefnKey = 5;
			Assert.False(collection.IsValid);
		}

		[Fact]
		public void AComponentKeepsItsValuesThroughARoundTrip()
		{
			AlertDefinition definition = Definition("HOLD", AlertDefinitionType.BatchPaymentPosting, "Hold payments");
			definition.EffectiveDate = DateTime.Today;
			Assert.True(definition.Add().IsSuccess);
			// Text changes after Add and is never stored, yet the copy holds it, showing that
			// serialization takes the in-memory values.
			definition.Text = "changed, not stored";

			AlertDefinition copy = RoundTrip(definition);

			Assert.Equal(definition.AlertDefnKey, copy.AlertDefnKey);
			Assert.Equal("HOLD", copy.Code);
			Assert.Equal(AlertDefinitionType.BatchPaymentPosting, copy.Type);
			Assert.Equal(DateTime.Today, copy.EffectiveDate);
			Assert.Equal("changed, not stored", copy.Text);
		}

		[Theory]
		[InlineData(typeof(AlertReason))]
		[InlineData(typeof(AlertResolution))]
		public void ACodeTableEntryKeepsItsValuesThroughARoundTrip(Type type)
		{
			// DateTime.Today fills the effective parameter by position.
			ComponentCode copy = RoundTrip(Code(type, "LATE", "Paid late", DateTime.Today));

			Assert.Equal("LATE", copy.GetDataValue("CODE"));
			Assert.Equal("Paid late", copy.GetDataValue("DESCRIPT"));
			Assert.Equal(DateTime.Today, copy.EffectiveDate);
		}

		[Fact]
		public void ALoadedCollectionKeepsItsChildrenThroughARoundTrip()
		{
			Assert.True(Definition("B2", AlertDefinitionType.AddPayment, "second").Add().IsSuccess);
			Assert.True(Definition("A1", AlertDefinitionType.AddPayment, "first").Add().IsSuccess);
			AlertDefinitionCollection collection = new AlertDefinitionCollection();
			Assert.True(collection.LoadByType(AlertDefinitionType.AddPayment).IsSuccess);

			AlertDefinitionCollection copy = RoundTrip(collection);
			// Emptying the table after copying shows the copy's children do not depend on the
			// database.
			Scalar("DELETE FROM ALERTDEFN");

			Assert.Equal(new[] { "A1 first", "B2 second" }, copy.Cast<AlertDefinition>().Select(d => d.Code + " " + d.Description));
			((AlertDefinition)copy[0]).AlertDefnKey = 9;
			// The deserialized children still report key changes to the copied collection.
			Assert.False(copy.IsValid);
		}
	}
}
