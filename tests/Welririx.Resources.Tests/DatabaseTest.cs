using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Welririx.Core.Business;
using Xunit;

// Every component shares one connection setting, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Resources.Tests
{
	/// <summary>
	/// Points the components at a new, empty SQLite file for each test.
	/// </summary>
	public abstract class DatabaseTest
	{
		protected readonly string DatabasePath;

		protected DatabaseTest()
		{
			Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "databases"));
			DatabasePath = Path.Combine(AppContext.BaseDirectory, "databases", Guid.NewGuid() + ".db");
			Component.ConnectionString = "Data Source=" + DatabasePath;
		}

		/// <summary>
		/// Reads one value straight from the database file, past the components.
		/// </summary>
		protected object Scalar(string sql)
		{
			using SqliteConnection connection = new SqliteConnection("Data Source=" + DatabasePath);
			connection.Open();
			using SqliteCommand command = connection.CreateCommand();
			command.CommandText = sql;
			return command.ExecuteScalar();
		}
	}
}
