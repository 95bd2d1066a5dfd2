using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx;

namespace Welririx.Resources
{
	/// <summary>
	/// <para>COLLECTION Business Layer Class for AlertReasonCollection Component</para>
	/// <para>This is the most derived collection class and any new code should be added here.</para>
	/// </summary>
	[Serializable]
	public class AlertReasonCollection : AlertReasonCollectionBase,
		IAlertReasonCollection
	{
		/// <summary>
		/// The key column, table name and default field values all come from the base constructor,
		/// so no setup is needed here.
		/// </summary>
		public AlertReasonCollection()
		{
		}

		/// <summary>
		/// Deserialization also relies on the base constructor.
		/// </summary>
		public AlertReasonCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}// AlertReasonCollection
}// Welririx.Resources
