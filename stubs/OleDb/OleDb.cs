// Stand-in for the Jet OLE DB provider (System.Data.OleDb on Windows), which Mono does not implement.
// Only the members this program calls. The "mdb" file named by Data Source is an SQLite database,
// reached through Mono.Data.Sqlite; a missing one is created from schema.sql in the same folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public enum OleDbType { Boolean, VarWChar }

	public class OleDbConnection : IDisposable
	{
		private readonly SqliteConnection connection;
		private readonly string file;
		internal readonly List<OleDbDataReader> readers = new List<OleDbDataReader>();

		public OleDbConnection(string connectionString)
		{
			Match m = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
			file = m.Groups[1].Value.Trim().Replace('\\', '/');
			connection = new SqliteConnection("Data Source=" + file + ";Version=3");
		}

		internal SqliteConnection Sqlite { get { return connection; } }

		public ConnectionState State { get { return connection.State; } }

		public void Open()
		{
			bool create = !File.Exists(file);
			connection.Open();
			if (create)
			{
				string schema = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), "schema.sql");
				using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(schema), connection))
					cmd.ExecuteNonQuery();
			}
		}

		// Closing the connection closes the readers still open on it, as OLE DB does.
		public void Close()
		{
			foreach (OleDbDataReader reader in readers.ToArray())
				reader.Close();
			connection.Close();
		}

		public void Dispose() { Close(); }
	}

	public class OleDbParameter
	{
		public object Value { get; set; }
	}

	// OLE DB binds "?" by position: names are labels only.
	public class OleDbParameterCollection
	{
		internal readonly List<OleDbParameter> items = new List<OleDbParameter>();

		public int Count { get { return items.Count; } }

		public OleDbParameter Add(string name, OleDbType type)
		{
			OleDbParameter p = new OleDbParameter();
			items.Add(p);
			return p;
		}

		public OleDbParameter AddWithValue(string name, object value)
		{
			OleDbParameter p = new OleDbParameter();
			p.Value = value;
			items.Add(p);
			return p;
		}
	}

	public class OleDbCommand
	{
		private readonly string sql;
		private readonly OleDbConnection connection;
		private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand(string sql, OleDbConnection connection)
		{
			this.sql = sql;
			this.connection = connection;
		}

		public OleDbParameterCollection Parameters { get { return parameters; } }

		private SqliteCommand Build()
		{
			if (connection.State != ConnectionState.Open)
				throw new InvalidOperationException("The connection is not open.");
			SqliteCommand cmd = new SqliteCommand(sql, connection.Sqlite);
			foreach (OleDbParameter p in parameters.items)
				cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
			return cmd;
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand cmd = Build())
				return cmd.ExecuteNonQuery();
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(Build(), connection);
		}
	}

	// The rows are read at once and the SQLite statement finished, so that no read keeps the
	// database locked: Jet lets a connection write while readers are still open, on it or on others.
	public class OleDbDataReader : IDisposable
	{
		private readonly List<object[]> rows = new List<object[]>();
		private readonly OleDbConnection connection;
		private int current = -1;
		private bool closed;

		internal OleDbDataReader(SqliteCommand command, OleDbConnection connection)
		{
			this.connection = connection;
			using (command)
			using (SqliteDataReader reader = command.ExecuteReader())
				while (reader.Read())
				{
					object[] row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Add(row);
				}
			connection.readers.Add(this);
		}

		public bool HasRows { get { return rows.Count > 0; } }

		public bool Read()
		{
			if (closed)
				throw new InvalidOperationException("The reader is closed.");
			return ++current < rows.Count;
		}

		public object GetValue(int i)
		{
			if (closed || current < 0 || current >= rows.Count)
				throw new InvalidOperationException("No data exists for the row.");
			return rows[current][i];
		}

		public void Close()
		{
			closed = true;
			connection.readers.Remove(this);
		}

		public void Dispose() { Close(); }
	}
}
