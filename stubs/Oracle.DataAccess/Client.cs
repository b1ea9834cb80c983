// Stand-in for Oracle.DataAccess.Client (ODP.NET, Oracle Data Provider for .NET).
// ODP.NET is served by no registry and no Oracle server can run here: this holds only the
// types and members that the Dratetor Oracle driver calls. A connection never opens: Open
// fails saying that no Oracle server is reachable, so nothing answers a query.
using System;
using System.ComponentModel;
using System.Data;

namespace Oracle.DataAccess.Client
{
	public enum OracleDbType
	{
		Int32
	}

	public class OracleConnection : Component
	{
		private readonly string connectionString;

		public OracleConnection(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public ConnectionState State
		{
			get { return ConnectionState.Closed; }
		}

		public void Open()
		{
			throw new InvalidOperationException("No Oracle server is reachable (Oracle.DataAccess stand-in): " + connectionString);
		}

		public void Close()
		{
		}

		public OracleTransaction BeginTransaction()
		{
			throw NotOpen();
		}

		public OracleTransaction BeginTransaction(IsolationLevel isolationLevel)
		{
			throw NotOpen();
		}

		internal static Exception NotOpen()
		{
			return new InvalidOperationException("The Oracle connection is not open (Oracle.DataAccess stand-in).");
		}
	}

	public class OracleTransaction : MarshalByRefObject
	{
		private OracleTransaction()
		{
		}

		public void Commit()
		{
			throw OracleConnection.NotOpen();
		}

		public void Rollback()
		{
			throw OracleConnection.NotOpen();
		}
	}

	public class OracleCommand
	{
		private readonly OracleParameterCollection parameters = new OracleParameterCollection();

		public OracleConnection Connection { get; set; }

		public CommandType CommandType { get; set; }

		public string CommandText { get; set; }

		public OracleParameterCollection Parameters
		{
			get { return parameters; }
		}

		public OracleDataReader ExecuteReader()
		{
			throw OracleConnection.NotOpen();
		}

		public int ExecuteNonQuery()
		{
			throw OracleConnection.NotOpen();
		}
	}

	public class OracleDataAdapter
	{
		public OracleCommand SelectCommand { get; set; }

		public int Fill(DataSet dataSet)
		{
			throw OracleConnection.NotOpen();
		}
	}

	// No query is ever answered, so no reader is ever made: every member says so.
	public class OracleDataReader : MarshalByRefObject
	{
		private OracleDataReader()
		{
		}

		public int Depth => throw OracleConnection.NotOpen();
		public int FieldCount => throw OracleConnection.NotOpen();
		public bool IsClosed => true;
		public int RecordsAffected => throw OracleConnection.NotOpen();
		public object this[int i] => throw OracleConnection.NotOpen();
		public object this[string name] => throw OracleConnection.NotOpen();
		public void Close() { }
		public bool Read() => throw OracleConnection.NotOpen();
		public bool NextResult() => throw OracleConnection.NotOpen();
		public bool GetBoolean(int i) => throw OracleConnection.NotOpen();
		public byte GetByte(int i) => throw OracleConnection.NotOpen();
		public long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length) => throw OracleConnection.NotOpen();
		public long GetChars(int i, long dataIndex, char[] buffer, int bufferIndex, int length) => throw OracleConnection.NotOpen();
		public string GetDataTypeName(int i) => throw OracleConnection.NotOpen();
		public DateTime GetDateTime(int i) => throw OracleConnection.NotOpen();
		public decimal GetDecimal(int i) => throw OracleConnection.NotOpen();
		public double GetDouble(int i) => throw OracleConnection.NotOpen();
		public Type GetFieldType(int i) => throw OracleConnection.NotOpen();
		public float GetFloat(int i) => throw OracleConnection.NotOpen();
		public short GetInt16(int i) => throw OracleConnection.NotOpen();
		public int GetInt32(int i) => throw OracleConnection.NotOpen();
		public long GetInt64(int i) => throw OracleConnection.NotOpen();
		public string GetName(int i) => throw OracleConnection.NotOpen();
		public int GetOrdinal(string name) => throw OracleConnection.NotOpen();
		public DataTable GetSchemaTable() => throw OracleConnection.NotOpen();
		public string GetString(int i) => throw OracleConnection.NotOpen();
		public object GetValue(int i) => throw OracleConnection.NotOpen();
		public int GetValues(object[] values) => throw OracleConnection.NotOpen();
		public bool IsDBNull(int i) => throw OracleConnection.NotOpen();
	}

	public class OracleParameter : MarshalByRefObject
	{
		public OracleParameter(string parameterName, OracleDbType oracleDbType)
		{
			ParameterName = parameterName;
			OracleDbType = oracleDbType;
		}

		public string ParameterName { get; set; }

		public OracleDbType OracleDbType { get; set; }

		public ParameterDirection Direction { get; set; }

		public object Value { get; set; }
	}

	public class OracleParameterCollection : MarshalByRefObject
	{
		private readonly System.Collections.ArrayList items = new System.Collections.ArrayList();

		public int Add(object value)
		{
			return items.Add((OracleParameter)value);
		}

		public void Insert(int index, object value)
		{
			items.Insert(index, (OracleParameter)value);
		}

		public OracleParameter this[string parameterName]
		{
			get
			{
				foreach (OracleParameter parameter in items)
				{
					if (parameter.ParameterName == parameterName)
					{
						return parameter;
					}
				}
				throw new IndexOutOfRangeException(parameterName);
			}
		}
	}
}
