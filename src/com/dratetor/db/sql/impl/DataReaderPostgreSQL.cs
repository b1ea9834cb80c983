using System;
using Npgsql;
using System.Data;

namespace com.dratetor.db.sql.impl
{
	internal class DataReaderPostgreSQL : DataReaderImpl
	{
		public DataReaderPostgreSQL(object pobjDataReader)
		{
			objDataReader = (NpgsqlDataReader)pobjDataReader;
		}
		
		public override void Close()
		{
			((NpgsqlDataReader)objDataReader).Close();
		}
		
		public override int Depth{get {return ((NpgsqlDataReader)objDataReader).Depth;}}

		public override  int FieldCount{get {return ((NpgsqlDataReader)objDataReader).FieldCount;}}
		public override  bool GetBoolean(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetBoolean(i);
		}
		public override  byte GetByte(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetByte(i);
		}
		public override long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length)
		{
			return ((NpgsqlDataReader)objDataReader).GetBytes(i, dataIndex, buffer, bufferIndex, length);
		}
		public override long GetChars(int i, long dataIndex, char[] buffer, int bufferIndex, int length)
		{
			return ((NpgsqlDataReader)objDataReader).GetChars(i, dataIndex, buffer, bufferIndex, length);
		}
		public override string GetDataTypeName(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetDataTypeName(i);
		}
		public override DateTime GetDateTime(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetDateTime(i);
		}
		public override decimal GetDecimal(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetDecimal(i);
		}
		public override double GetDouble(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetDouble(i);
		}
		public override Type GetFieldType(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetFieldType(i);
		}
		public override float GetFloat(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetFloat(i);
		}
		public override short GetInt16(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetInt16(i);
		}
		public override int GetInt32(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetInt32(i);
		}
		public override long GetInt64(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetInt64(i);
		}
		public override string GetName(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetName(i);
		}
		public override int GetOrdinal(string name)
		{
			return ((NpgsqlDataReader)objDataReader).GetOrdinal(name);
		}
		public override DataTable GetSchemaTable()
		{
			return ((NpgsqlDataReader)objDataReader).GetSchemaTable();
		}
		public override string GetString(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetString(i);
		}
		public override object GetValue(int i)
		{
			return ((NpgsqlDataReader)objDataReader).GetValue(i);
		}
		public override int GetValues(object[] values)
		{
				return ((NpgsqlDataReader)objDataReader).GetValues(values);
		}
		public override bool HasRows { get { return ((NpgsqlDataReader)objDataReader).HasRows;}}
		public override bool IsClosed { get { return ((NpgsqlDataReader)objDataReader).IsClosed;}}
		public override bool IsDBNull(int i)
		{
			return ((NpgsqlDataReader)objDataReader).IsDBNull(i);
		}
		public override bool NextResult()
		{
			return ((NpgsqlDataReader)objDataReader).NextResult();
		}
		public override bool Read()
		{
			return ((NpgsqlDataReader)objDataReader).Read();
		}
		public override int RecordsAffected{get {return ((NpgsqlDataReader)objDataReader).RecordsAffected;}}
		public override object this[int i]
		{
			get
			{
				return ((NpgsqlDataReader)objDataReader)[i];
			}
		}
		public override object this[string name]
		{
			get
			{
				return ((NpgsqlDataReader)objDataReader)[name];
			}
		}
	}
}
