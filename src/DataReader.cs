using System;
using System.Data;

namespace com.dratetor.db.sql
{
	/// <summary>
	/// DataReader Object
	/// </summary>
	public interface DataReader
	{
		/// <summary>
		/// Close()
		/// </summary>
		void Close();

		/// <summary>
		/// Depth
		/// </summary>
		int Depth 
        { 
            get; 
        }

		/// <summary>
		/// FieldCount
		/// </summary>
		int FieldCount 
        { 
            get; 
        }

		/// <summary>
		/// GetBoolean()
		/// </summary>
		bool GetBoolean( int i );

		/// <summary>
		/// GetByte()
		/// </summary>
		byte GetByte( int i );

		/// <summary>
		/// GetBytes()
		/// </summary>
		long GetBytes( 
			int i
			, long dataIndex
			, byte[] buffer
			, int bufferIndex
			, int length
			);

		/// <summary>
		/// GetChars
		/// </summary>
		long GetChars( 
			int i
			, long dataIndex
			, char[] buffer
			, int bufferIndex
			, int length );


		/// <summary>
		/// GetDataTypeName()
		/// </summary>
		string GetDataTypeName( int i );

		/// <summary>
		/// GetDateTime
		/// </summary>
		DateTime GetDateTime( int i );

		/// <summary>
		/// GetDecimal()
		/// </summary>
		decimal GetDecimal( int i );
	
		/// <summary>
		/// GetDouble()
		/// </summary>
		double GetDouble( int i );

		/// <summary>
		/// GetFieldType()
		/// </summary>
		Type GetFieldType( int i );

		/// <summary>
		/// GetFloat()
		/// </summary>
		float GetFloat( int i );

		/// <summary>
		/// GetInt16
		/// </summary>
		short GetInt16( int i );

		/// <summary>
		/// GetInt32
		/// </summary>
		int GetInt32( int i );

		/// <summary>
		/// GetInt64()
		/// </summary>
		long GetInt64( int i );

		/// <summary>
		/// GetName()
		/// <returns>field name by index</returns>
		/// </summary>
		string GetName( int i );

		/// <summary>
		/// GetOrdinal
		/// </summary>
		int GetOrdinal( string name );

		/// <summary>
		/// GetSchemaTable
		/// </summary>
		DataTable GetSchemaTable();

		/// <summary>
		/// GetString()
		/// </summary>
		string GetString( int i );

		/// <summary>
		/// GetValue()
		/// </summary>
		object GetValue( int i );

		/// <summary>
		/// GetValues
		/// </summary>
		int GetValues( object[] values );

		/// <summary>
		/// HasRows
		/// </summary>
		bool HasRows 
        { 
            get; 
        }

		/// <summary>
		/// IsClosed
		/// </summary>
		bool IsClosed 
        { 
            get; 
        }

		/// <summary>
		/// IsDBNull()
		/// </summary>
		bool IsDBNull( int i );

		/// <summary>
		/// NextResult()
		/// </summary>
		bool NextResult();

		/// <summary>
		/// Read()
		/// </summary>
		bool Read();

		/// <summary>
		/// RecordsAffected
		/// </summary>
		int RecordsAffected 
        { 
            get; 
        }
	
		object this[int i] 
        { 
            get; 
        }

		object this[string name] 
        { 
            get; 
        }
	}
}
