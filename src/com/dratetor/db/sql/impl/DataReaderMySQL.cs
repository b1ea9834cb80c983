using System;
using MySql.Data.MySqlClient;
using System.Data;

namespace com.dratetor.db.sql.impl
{
	internal class DataReaderMySQL : DataReaderImpl
	{
		public DataReaderMySQL(object pobjDataReader)
		{
			objDataReader = (MySqlDataReader)pobjDataReader;
		}
		
		public override void Close()
		{
			((MySqlDataReader)objDataReader).Close();
		}
		
		public override int Depth{get {return ((MySqlDataReader)objDataReader).Depth;}}

		public override  int FieldCount{get {return ((MySqlDataReader)objDataReader).FieldCount;}}
		public override  bool GetBoolean(int i)
		{
			return ((MySqlDataReader)objDataReader).GetBoolean(i);
		}
		public override  byte GetByte(int i)
		{
			return ((MySqlDataReader)objDataReader).GetByte(i);
		}
		public override long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length)
		{
			return ((MySqlDataReader)objDataReader).GetBytes(i, dataIndex, buffer, bufferIndex, length);
		}
		public override long GetChars(int i, long dataIndex, char[] buffer, int bufferIndex, int length)
		{
			return ((MySqlDataReader)objDataReader).GetChars(i, dataIndex, buffer, bufferIndex, length);
		}
		public override string GetDataTypeName(int i)
		{
			return ((MySqlDataReader)objDataReader).GetDataTypeName(i);
		}
		public override DateTime GetDateTime(int i)
		{
			return ((MySqlDataReader)objDataReader).GetDateTime(i);
		}
		public override decimal GetDecimal(int i)
		{
			return ((MySqlDataReader)objDataReader).GetDecimal(i);
		}
		public override double GetDouble(int i)
		{
			return ((MySqlDataReader)objDataReader).GetDouble(i);
		}
		public override Type GetFieldType(int i)
		{
			return ((MySqlDataReader)objDataReader).GetFieldType(i);
		}
		public override float GetFloat(int i)
		{
			return ((MySqlDataReader)objDataReader).GetFloat(i);
		}
		public override short GetInt16(int i)
		{
			return ((MySqlDataReader)objDataReader).GetInt16(i);
		}
		public override int GetInt32(int i)
		{
			return ((MySqlDataReader)objDataReader).GetInt32(i);
		}
		public override long GetInt64(int i)
		{
			return ((MySqlDataReader)objDataReader).GetInt64(i);
		}
		public override string GetName(int i)
		{
			return ((MySqlDataReader)objDataReader).GetName(i);
		}
		public override int GetOrdinal(string name)
		{
			return ((MySqlDataReader)objDataReader).GetOrdinal(name);
		}
		public override DataTable GetSchemaTable()
		{
			return ((MySqlDataReader)objDataReader).GetSchemaTable();
		}
		public override string GetString(int i)
		{
			return ((MySqlDataReader)objDataReader).GetString(i);
		}
		public override object GetValue(int i)
		{
			return ((MySqlDataReader)objDataReader).GetValue(i);
		}
		public override int GetValues(object[] values)
		{
				return ((MySqlDataReader)objDataReader).GetValues(values);
		}
		public override bool HasRows { get { return ((MySqlDataReader)objDataReader).HasRows;}}
		public override bool IsClosed { get { return ((MySqlDataReader)objDataReader).IsClosed;}}
		public override bool IsDBNull(int i)
		{
			return ((MySqlDataReader)objDataReader).IsDBNull(i);
		}
		public override bool NextResult()
		{
			return ((MySqlDataReader)objDataReader).NextResult();
		}
		public override bool Read()
		{
			return ((MySqlDataReader)objDataReader).Read();
		}
		public override int RecordsAffected{get {return ((MySqlDataReader)objDataReader).RecordsAffected;}}
		public override object this[int i]
		{
			get
			{
				return ((MySqlDataReader)objDataReader)[i];
			}
		}
		public override object this[string name]
		{
			get
			{
				return ((MySqlDataReader)objDataReader)[name];
			}
		}
	}
}
