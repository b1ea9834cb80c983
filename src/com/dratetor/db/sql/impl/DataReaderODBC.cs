/*
 * Adapts an OdbcDataReader to the DataReader contract. The constructor stores the reader. Every
 * member casts the stored object back and forwards the call with the same arguments, returning the
 * ODBC reader's result unchanged.
 */
using System;
using System.Data.Odbc;
using System.Data;

namespace com.dratetor.db.sql.impl
{
	internal class DataReaderODBC : DataReaderImpl
	{
		public DataReaderODBC(object pobjDataReader)
		{
			// The cast makes a non-ODBC reader fail here with InvalidCastException rather than on
			// first use.
			objDataReader = (OdbcDataReader)pobjDataReader;
		}
		
		/// <summary>
		/// Must be called when reading is done, because an open reader keeps its connection busy.
		/// </summary>
		public override void Close()
		{
			((OdbcDataReader)objDataReader).Close();
		}
		
		public override int Depth{get {return ((OdbcDataReader)objDataReader).Depth;}}

		public override  int FieldCount{get {return ((OdbcDataReader)objDataReader).FieldCount;}}
		/// <summary>
		/// Typed getters such as this one throw on a DBNull value, so callers check IsDBNull first.
		/// </summary>
		public override  bool GetBoolean(int i)
		{
			return ((OdbcDataReader)objDataReader).GetBoolean(i);
		}
		public override  byte GetByte(int i)
		{
			return ((OdbcDataReader)objDataReader).GetByte(i);
		}
		/// <summary>
		/// With a null buffer the ODBC reader returns the field's length in bytes, so callers can
		/// size a buffer before the real read. GetChars works the same way, counting characters.
		/// </summary>
		public override long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length)
		{
			return ((OdbcDataReader)objDataReader).GetBytes(i, dataIndex, buffer, bufferIndex, length);
		}
		public override long GetChars(int i, long dataIndex, char[] buffer, int bufferIndex, int length)
		{
			return ((OdbcDataReader)objDataReader).GetChars(i, dataIndex, buffer, bufferIndex, length);
		}
		public override string GetDataTypeName(int i)
		{
			return ((OdbcDataReader)objDataReader).GetDataTypeName(i);
		}
		public override DateTime GetDateTime(int i)
		{
			return ((OdbcDataReader)objDataReader).GetDateTime(i);
		}
		public override decimal GetDecimal(int i)
		{
			return ((OdbcDataReader)objDataReader).GetDecimal(i);
		}
		public override double GetDouble(int i)
		{
			return ((OdbcDataReader)objDataReader).GetDouble(i);
		}
		public override Type GetFieldType(int i)
		{
			return ((OdbcDataReader)objDataReader).GetFieldType(i);
		}
		public override float GetFloat(int i)
		{
			return ((OdbcDataReader)objDataReader).GetFloat(i);
		}
		public override short GetInt16(int i)
		{
			return ((OdbcDataReader)objDataReader).GetInt16(i);
		}
		public override int GetInt32(int i)
		{
			return ((OdbcDataReader)objDataReader).GetInt32(i);
		}
		public override long GetInt64(int i)
		{
			return ((OdbcDataReader)objDataReader).GetInt64(i);
		}
		public override string GetName(int i)
		{
			return ((OdbcDataReader)objDataReader).GetName(i);
		}
		public override int GetOrdinal(string name)
		{
			return ((OdbcDataReader)objDataReader).GetOrdinal(name);
		}
		public override DataTable GetSchemaTable()
		{
			return ((OdbcDataReader)objDataReader).GetSchemaTable();
		}
		public override string GetString(int i)
		{
			return ((OdbcDataReader)objDataReader).GetString(i);
		}
		public override object GetValue(int i)
		{
			return ((OdbcDataReader)objDataReader).GetValue(i);
		}
		/// <summary>
		/// Copies the current row into values, up to the smaller of its length and FieldCount, and
		/// returns how many were copied.
		/// </summary>
		public override int GetValues(object[] values)
		{
				return ((OdbcDataReader)objDataReader).GetValues(values);
		}
		public override bool HasRows { get { return ((OdbcDataReader)objDataReader).HasRows;}}
		public override bool IsClosed { get { return ((OdbcDataReader)objDataReader).IsClosed;}}
		public override bool IsDBNull(int i)
		{
			return ((OdbcDataReader)objDataReader).IsDBNull(i);
		}
		/// <summary>
		/// Moves to the next result set of a batch, after which Read must be called before any
		/// getter.
		/// </summary>
		public override bool NextResult()
		{
			return ((OdbcDataReader)objDataReader).NextResult();
		}
		/// <summary>
		/// Advances to the next row and returns false when none remain. The getters and indexers
		/// read whichever row it lands on.
		/// </summary>
		public override bool Read()
		{
			return ((OdbcDataReader)objDataReader).Read();
		}
		public override int RecordsAffected{get {return ((OdbcDataReader)objDataReader).RecordsAffected;}}
		public override object this[int i]
		{
			get
			{
				return ((OdbcDataReader)objDataReader)[i];
			}
		}
		/// <summary>
		/// The name is resolved by the ODBC reader, which throws for a column it does not know.
		/// </summary>
		public override object this[string name]
		{
			get
			{
				return ((OdbcDataReader)objDataReader)[name];
			}
		}
	}
}
