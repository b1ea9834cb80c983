/*
 * Adapts a SQL Server data reader to the project's own reader type. Every member casts the stored
 * object back to SqlDataReader and forwards the call unchanged, so behaviour, exceptions and
 * column indexing are those of the SqlClient provider.
 */
namespace com.dratetor.db.sql.impl
{
	using System;
	using System.Data;

	/*************************************************
	 *DataReaderSQLServer
	 ************************************************/
	internal class DataReaderSQLServer : DataReaderImpl
	{
		/// <summary>
		/// Throws InvalidCastException unless the argument is a SqlDataReader; a null argument
		/// passes the cast, and every later member then throws NullReferenceException.
		/// </summary>
		public DataReaderSQLServer(object pobjDataReader)
		{
			objDataReader= (System.Data.SqlClient.SqlDataReader)pobjDataReader;
		}

		public override void Close()
		{
			((System.Data.SqlClient.SqlDataReader)objDataReader).Close();
		}

		public override int Depth
		{
			get
			{
				return ((System.Data.SqlClient.SqlDataReader)objDataReader).Depth;
			}
		}

		public override int FieldCount
		{
			get
			{
				return ((System.Data.SqlClient.SqlDataReader)objDataReader).FieldCount;
			}
		}

		public override bool GetBoolean(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetBoolean(i);
		}

		public override byte GetByte(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetByte(i);
		}

		/// <summary>
		/// Copies up to length bytes of column i, starting at offset dataIndex in the field, into
		/// buffer from bufferIndex, and returns the count copied. For example, a 10-byte field read
		/// with dataIndex 4 and length 100 yields 6.
		/// </summary>
		public override long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetBytes(i, dataIndex, buffer, bufferIndex, length);
		}

		public override long GetChars(int i, long dataIndex, char[] buffer, int bufferIndex, int length)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetChars(i, dataIndex, buffer, bufferIndex, length);
		}

		public override string GetDataTypeName(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetDataTypeName(i);
		}

		public override DateTime GetDateTime(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetDateTime(i);
		}

		public override decimal GetDecimal(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetDecimal(i);
		}

		public override double GetDouble(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetDouble(i);
		}

		public override Type GetFieldType(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetFieldType(i);
		}

		public override float GetFloat(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetFloat(i);
		}

		public override short GetInt16(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetInt16(i);
		}

		public override int GetInt32(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetInt32(i);
		}

		public override long GetInt64(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetInt64(i);
		}

		public override string GetName(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetName(i);
		}

		public override int GetOrdinal(string name)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetOrdinal(name);
		}

		public override DataTable GetSchemaTable()
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetSchemaTable();
		}

		public override string GetString(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetString(i);
		}

		public override object GetValue(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetValue(i);
		}

		/// <summary>
		/// Fills values with the current row's columns, up to the shorter of the array and
		/// FieldCount, and returns how many it wrote; a 3-slot array on a 5-column row gets 3.
		/// </summary>
		public override int GetValues(object[] values)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).GetValues(values);
		}

		/// <summary>
		/// Tells whether the result has any rows without consuming one, unlike Read.
		/// </summary>
		public override bool HasRows
		{
			get
			{
				return ((System.Data.SqlClient.SqlDataReader)objDataReader).HasRows;
			}
		}

		public override bool IsClosed
		{
			get
			{
				return ((System.Data.SqlClient.SqlDataReader)objDataReader).IsClosed;
			}
		}

		/// <summary>
		/// Check this before the typed getters, which throw on a null column.
		/// </summary>
		public override bool IsDBNull(int i)
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).IsDBNull(i);
		}

		public override bool NextResult()
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).NextResult();
		}

		/// <summary>
		/// Must return true before any column can be read; false means the current result set is
		/// exhausted.
		/// </summary>
		public override bool Read()
		{
			return ((System.Data.SqlClient.SqlDataReader)objDataReader).Read();
		}

		/// <summary>
		/// For a SELECT this is -1; counts apply to inserts, updates and deletes.
		/// </summary>
		public override int RecordsAffected
		{
			get
			{
				return ((System.Data.SqlClient.SqlDataReader)objDataReader).RecordsAffected;
			}
		}

		public override object this[int i]
		{
			get
			{
				return ((System.Data.SqlClient.SqlDataReader)objDataReader)[i];
			}
		}

		/// <summary>
		/// Looks the name up on each access; for loops over many rows, calling GetOrdinal once and
		/// then using the integer indexer avoids repeated lookups.
		/// </summary>
		public override object this[string name]
		{
			get
			{
				return ((System.Data.SqlClient.SqlDataReader)objDataReader)[name];
			}
		}
	}
}
