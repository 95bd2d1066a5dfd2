// Stand-in for the Welririx.Core framework: table schemas, column references and the operatives of a load.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data
{
	/// <summary>
	/// A column of a table.
	/// </summary>
	public class DBRef
	{
		public DBRef(string table, string column)
		{
			Table = table;
			Column = column;
		}

		public string Table { get; }
		public string Column { get; }
	}

	[Flags]
	public enum TableType { TableFL = 1, TableRD = 2, TableRT = 4, LookupTable = 8, TableWithNullRow = 16 }

	/// <summary>
	/// The foreign key relations of a table; the alert tables have none.
	/// </summary>
	public class RelationPool { }

	public enum ComparisonOperator { Equals, Contains }

	public enum Concatinator { None, And, Or }

	/// <summary>
	/// A column of a schema table. DataType: V and L text, I integer, T date and time.
	/// </summary>
	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		public string RefTable { get; set; }
	}

	/// <summary>
	/// The definition of a database table, from which the table is created.
	/// </summary>
	public class SchemaTable
	{
		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public bool HasNullRec { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }
		public Dictionary<string, SchemaColumn> Columns { get; } = new Dictionary<string, SchemaColumn>();
		public List<string> PrimaryKeyColl { get; } = new List<string>();
		public List<string> UniqueConstraintColl { get; } = new List<string>();

		/// <summary>
		/// The column of a common ID, alone ("Code") or behind the table's common ID ("AlertDefinition.Code").
		/// </summary>
		internal SchemaColumn ColumnOf(string commonId)
		{
			string[] parts = commonId.Split('.');
			SchemaColumn column = null;
			if (parts.Length == 1 || (parts.Length == 2 && parts[0] == CommonID))
				column = Columns.Values.FirstOrDefault(c => c.CommonID == parts[parts.Length - 1]);
			return column ?? throw new ArgumentException(commonId + " names no column of " + Name + ".");
		}
	}

	/// <summary>
	/// The operatives of a load: its table, its conditions or its sort order.
	/// </summary>
	public class DBOperativeCollection : List<IDOperative> { }

	/// <summary>
	/// Names the table of a load.
	/// </summary>
	public class IDOperative
	{
		protected IDOperative() { }

		public IDOperative(string productFamily, string table)
		{
			ProductFamily = productFamily;
			Table = table;
		}

		public string ProductFamily { get; protected set; }
		public string Table { get; }

		/// <summary>How this operative joins the one before it, and the one after it.</summary>
		internal Concatinator Before, After;
	}

	/// <summary>
	/// A column by its common ID: a condition on its value, or a sort key.
	/// </summary>
	public class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(string productFamily, string commonId)
		{
			ProductFamily = productFamily;
			CommonID = commonId;
		}

		public IDOperativeByCommonID(string productFamily, string commonId, ComparisonOperator comparison, object value) : this(productFamily, commonId)
		{
			Comparison = comparison;
			Value = value;
		}

		public string CommonID { get; }
		public ComparisonOperator Comparison { get; }
		public object Value { get; }
	}

	/// <summary>
	/// A bracketed group of conditions, joined to its neighbours by its concatinators (And where both are None).
	/// </summary>
	public class IDOpNestCollection : IDOperative
	{
		public IDOpNestCollection(DBOperativeCollection operatives, Concatinator before, Concatinator after)
		{
			Operatives = operatives;
			Before = before;
			After = after;
		}

		public DBOperativeCollection Operatives { get; }
	}
}
