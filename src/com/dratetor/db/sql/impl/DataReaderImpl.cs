/*
 * Defines an abstract DataReader adapter that stores the provider reader as a plain object. Every
 * member answers with a fixed placeholder, so a provider subclass only overrides the members it
 * forwards.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;

namespace com.dratetor.db.sql.impl
{
	/// <summary>
	/// DataReader数据实现
	/// DESC :数据集读取指令器
	/// USED :数据集读取指令器
	/// </summary>
	internal abstract class DataReaderImpl : DataReader 
	{
		/// <summary>
		/// Held as object, so each subclass casts it to its own provider reader type on every call.
		/// </summary>
		protected object objDataReader =null;
		
		#region constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public DataReaderImpl()
		{
		}
		#endregion constructor
	
		/// <summary>
		/// Placeholders: counts and numeric getters give -1; text, type and schema getters give
		/// null; GetDateTime gives MinValue; and Close does nothing.
		/// </summary>
		public virtual void Close(){}
		public virtual int Depth{get {return -1;}}
		public virtual int FieldCount{get {return -1;}}
		public virtual bool GetBoolean(int i)
		{
			return false;
		}
		public virtual byte GetByte(int i)
		{
			return 0;
		}
		public virtual long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length)
		{
			return -1;
		}
		public virtual long GetChars(int i, long dataIndex, char[] buffer, int bufferIndex, int length)
		{
			return -1;
		}
		public virtual string GetDataTypeName(int i)
		{
			return null;
		}
		public virtual DateTime GetDateTime(int i)
		{
			return DateTime.MinValue;
		}
		public virtual decimal GetDecimal(int i)
		{
			return -1;
		}
		public virtual double GetDouble(int i)
		{
			return -1;
		}
		public virtual Type GetFieldType(int i)
		{
			
			return null;
		}
		public virtual float GetFloat(int i)
		{
			
			return -1f;
		}
		public virtual short GetInt16(int i)
		{
			return -1;
		}
		public virtual int GetInt32(int i)
		{
			return -1;
		}
		public virtual long GetInt64(int i)
		{
			return -1;
		}
		public virtual string GetName(int i)
		{
			return null;
		}
		public virtual int GetOrdinal(string name)
		{
			return -1;
		}
		public virtual DataTable GetSchemaTable()
		{
			return null;
		}
		public virtual string GetString(int i)
		{
			return null;
		}
		public virtual object GetValue(int i)
		{
			return null;
		}
		public virtual int GetValues(object[] values)
		{
			return -1;
		}
		public virtual bool HasRows{get {return false;}}
		public virtual bool IsClosed { get {return false;}}
		/// <summary>
		/// IsDBNull defaults to true, so a reader that does not override it reports every field as
		/// null.
		/// </summary>
		public virtual bool IsDBNull(int i)
		{
			return true;
		}
		public virtual bool NextResult()
		{
			return false;
		}
		/// <summary>
		/// Read defaults to false, so a while(Read()) loop over a reader that does not override it
		/// ends at once with no rows.
		/// </summary>
		public virtual bool Read()
		{
			return false;
		}
		public virtual int RecordsAffected{get {return -1;}}
		public virtual object this[int i]
		{
			get
			{
				return null;
			}
		}
		public virtual object this[string name]
		{
			get
			{
				return null;
			}
		}
	}
}
