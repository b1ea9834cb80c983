/*
 * Adapts an Oracle data reader to the project's own reader type. Every member except HasRows casts
 * the stored object back to OracleDataReader and forwards the call unchanged, so results and
 * exceptions are those of the Oracle provider. HasRows throws instead of answering.
 */
namespace com.dratetor.db.sql.impl
{
	using System;
	using System.Data;

	/*************************************************
	 *DataReaderOracle
	 ************************************************/
	internal class DataReaderOracle : DataReaderImpl
	{
		/// <summary>
		/// Throws InvalidCastException unless the argument is an OracleDataReader; a null argument
		/// passes the cast, and later members then throw NullReferenceException.
		/// </summary>
		public DataReaderOracle(object pobjDataReader)
		{
			objDataReader= (Oracle.DataAccess.Client.OracleDataReader)pobjDataReader;
		}

		public override void Close()
		{
			((Oracle.DataAccess.Client.OracleDataReader)objDataReader).Close();
		}

		public override int Depth
		{
			get
			{
				return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).Depth;
			}
		}

		public override int FieldCount
		{
			get
			{
				return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).FieldCount;
			}
		}

		public override bool GetBoolean(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetBoolean(i);
		}

		public override byte GetByte(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetByte(i);
		}

		/// <summary>
		/// Copies up to length bytes of column i, from offset dataIndex within the field, into
		/// buffer at bufferIndex, and returns the number copied. For example, a 10-byte field read
		/// from dataIndex 4 with length 100 gives 6.
		/// </summary>
		public override long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetBytes(i, dataIndex, buffer, bufferIndex, length);
		}

		public override long GetChars(int i, long dataIndex, char[] buffer, int bufferIndex, int length)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetChars(i, dataIndex, buffer, bufferIndex, length);
		}

		public override string GetDataTypeName(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetDataTypeName(i);
		}

		public override DateTime GetDateTime(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetDateTime(i);
		}

		public override decimal GetDecimal(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetDecimal(i);
		}

		public override double GetDouble(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetDouble(i);
		}

		public override Type GetFieldType(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetFieldType(i);
		}

		public override float GetFloat(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetFloat(i);
		}

		public override short GetInt16(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetInt16(i);
		}

		public override int GetInt32(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetInt32(i);
		}

		public override long GetInt64(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetInt64(i);
		}

		public override string GetName(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetName(i);
		}

		public override int GetOrdinal(string name)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetOrdinal(name);
		}

		public override DataTable GetSchemaTable()
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetSchemaTable();
		}

		public override string GetString(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetString(i);
		}

		public override object GetValue(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetValue(i);
		}

		/// <summary>
		/// Copies the current row into values, up to the shorter of the array and FieldCount, and
		/// returns the count; a 3-slot array on a 5-column row receives 3.
		/// </summary>
		public override int GetValues(object[] values)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).GetValues(values);
		}

		/// <summary>
		/// Always throws, so an empty result can only be detected by Read returning false on its
		/// first call.
		/// </summary>
		public override bool HasRows
		{
			get
			{
				throw new Exception("OracleデータベースはHasRowsプロパティをサポートできません。");
			}
		}

		public override bool IsClosed
		{
			get
			{
				return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).IsClosed;
			}
		}

		/// <summary>
		/// Check this before the typed getters, which throw on a null column.
		/// </summary>
		public override bool IsDBNull(int i)
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).IsDBNull(i);
		}

		/// <summary>
		/// Moves to the next result set of a multi-statement command; Read must be called again
		/// before its first row.
		/// </summary>
		public override bool NextResult()
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).NextResult();
		}

		public override bool Read()
		{
			return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).Read();
		}

		/// <summary>
		/// For a SELECT this is -1; counts apply to inserts, updates and deletes.
		/// </summary>
		public override int RecordsAffected
		{
			get
			{
				return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader).RecordsAffected;
			}
		}

		public override object this[int i]
		{
			get
			{
				return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader)[i];
			}
		}

		/// <summary>
		/// Resolves the column name on every access; for many rows, calling GetOrdinal once and
		/// then using the integer indexer avoids repeated lookups.
		/// </summary>
		public override object this[string name]
		{
			get
			{
				return ((Oracle.DataAccess.Client.OracleDataReader)objDataReader)[name];
			}
		}
	}
}
