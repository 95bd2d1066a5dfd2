// Stand-in for the Welririx.Core framework: code tables, components keyed by a code with a
// description and effective and expiry dates.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// A row of a code table; the generated class hands its data store to _componentCodeData.
	/// </summary>
	[Serializable]
	public abstract class ComponentCode : Component
	{
		/// <summary>
		/// The columns that every code table has.
		/// </summary>
		public interface IComponentCodeData
		{
			DateTime ADDDTTM { get; set; }
			string ADDBY { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
		}

		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string CODE;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;

			protected ComponentCodeData(int count) : base(count) { }
		}

		protected IComponentCodeData _componentCodeData;
		private string m_sEffectiveColumn;
		private string m_sExpireColumn;

		protected ComponentCode() { }

		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Sets the table, its key (the code column) and the date columns.
		/// </summary>
		protected void Init(string table, string commonId, string code, string description, string effective, string expire)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(table, code));
			m_sEffectiveColumn = effective;
			m_sExpireColumn = expire;
		}

		public DateTime EffectiveDate
		{
			get { if (CanAutoLoad(m_sEffectiveColumn)) LoadByKey(); return _componentCodeData.EFFDATE; }
		}

		public DateTime ExpireDate
		{
			get { if (CanAutoLoad(m_sExpireColumn)) LoadByKey(); return _componentCodeData.EXPDATE; }
		}
	}

	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection() { }

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
