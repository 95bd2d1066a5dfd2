// Stand-in for the Welririx.Core framework: a collection of business components loaded from the database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The components that a load finds, each created from ChildMoniker with this collection as its parent.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IEnumerable
	{
		private readonly List<Component> m_Children = new List<Component>();

		protected ComponentCollection() { }

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected abstract string ChildMoniker { get; }

		public int Count => m_Children.Count;

		public Component this[int index] => m_Children[index];

		public IEnumerator GetEnumerator() => m_Children.GetEnumerator();

		/// <summary>
		/// Loads the rows of the configuration's table that meet the conditions of ids, in the order of sort.
		/// </summary>
		public Result Load(DBOperativeCollection configuration, DBOperativeCollection ids, DBOperativeCollection sort)
		{
			return Run(() =>
			{
				using SqliteCommand command = Command(out SchemaTable table, "");
				string where = Condition(ids, table, command);
				command.CommandText = "SELECT * FROM " + Quote(configuration[0].Table)
					+ (where == "" ? "" : " WHERE " + where)
					+ (sort.Count == 0 ? "" : " ORDER BY " + string.Join(", ", sort.Select(s => Quote(table.ColumnOf(((IDOperativeByCommonID)s).CommonID).Name))));
				m_Children.Clear();
				using SqliteDataReader reader = command.ExecuteReader();
				while (reader.Read())
				{
					AddChild(child => child.Fill(reader, table));
				}
				IsLoaded = IsValid = true;
				return Result.Success;
			});
		}

		/// <summary>
		/// Creates a child from ChildMoniker, sets its values, and makes this collection its parent.
		/// </summary>
		private void AddChild(Action<Component> setValues)
		{
			Component child = (Component)Activator.CreateInstance(GetType().Assembly.GetType(ChildMoniker, true));
			setValues(child);
			child.m_Parent = this;
			m_Children.Add(child);
		}

		/// <summary>
		/// Writes the collection's own values and those of each child.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("Count", m_Children.Count);
			for (int i = 0; i < m_Children.Count; i++)
				m_Children[i].WriteValues(info, i + ".");
		}

		protected override void OnDeserialized(SerializationInfo info)
		{
			base.OnDeserialized(info);
			for (int i = 0; i < info.GetInt32("Count"); i++)
			{
				string prefix = i + ".";
				AddChild(child => child.ReadValues(info, prefix));
			}
		}

		/// <summary>
		/// The SQL of the conditions, their values as parameters: Equals is =, Contains is LIKE;
		/// neighbours join by And unless a group's concatinator says otherwise.
		/// </summary>
		private static string Condition(DBOperativeCollection operatives, SchemaTable table, SqliteCommand command)
		{
			StringBuilder sql = new StringBuilder();
			IDOperative previous = null;
			foreach (IDOperative operative in operatives)
			{
				if (previous != null)
				{
					Concatinator join = operative.Before != Concatinator.None ? operative.Before : previous.After;
					sql.Append(join == Concatinator.Or ? " OR " : " AND ");
				}
				if (operative is IDOpNestCollection nest)
				{
					sql.Append("(" + Condition(nest.Operatives, table, command) + ")");
				}
				else
				{
					IDOperativeByCommonID byCommonId = (IDOperativeByCommonID)operative;
					bool contains = byCommonId.Comparison == ComparisonOperator.Contains;
					string parameter = "@p" + command.Parameters.Count;
					command.Parameters.AddWithValue(parameter, contains ? "%" + byCommonId.Value + "%" : byCommonId.Value);
					sql.Append(Quote(table.ColumnOf(byCommonId.CommonID).Name) + (contains ? " LIKE " : " = ") + parameter);
				}
				previous = operative;
			}
			return sql.ToString();
		}
	}
}
