/*
 * Builds SELECT, INSERT, DELETE and UPDATE statement text from an entity object by reflection.
 * ConvertToVO and ConvertKEYToVO turn each set flag on the object's DIRTY field, or on its KEY
 * member's DIRTY field, into a SQLMetaVO entry. Each builder walks those entries and formats
 * values through GetSQLFormatBySQLType, which throws here, so only an overriding subclass can
 * build INSERT, DELETE or UPDATE text; Select never calls it. An object with no set flags yields
 * an empty string.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace com.dratetor.util.sql
{
	internal abstract class DBSQL:BaseObject
	{
        public DBSQL()
		{
		}
		
		/// <summary>
		/// Same walk as ConvertToVO, but flags and values come from the object's public KEY field.
		/// The type category is still read from the outer object's property of the same name, so
		/// each key column must exist there too or the call throws.
		/// </summary>
		protected static System.Collections.ArrayList ConvertKEYToVO(System.Object zobj)
		{
			SQLMetaVO vo = null;
			System.Collections.ArrayList MetaVOAL = new System.Collections.ArrayList();
			System.Type typ = zobj.GetType();

			object KEY = typ.GetField("KEY").GetValue(zobj);
			object DIRTY = KEY.GetType().GetField("DIRTY").GetValue(KEY);
			System.Reflection.FieldInfo[] fis = KEY.GetType().GetField("DIRTY").FieldType.GetFields();
			foreach(System.Reflection.FieldInfo fi in fis)
			{
				// A flag counts when its ToString is "true" in any case, so a bool true or a
				// string "true" both qualify; a null flag throws.
				if(fi.GetValue(DIRTY).ToString().ToUpper().Equals("TRUE"))
				{
					vo = new SQLMetaVO();
					vo.TABLE_NAME = typ.GetMethod("GetTableName").Invoke(zobj, null).ToString();
					vo.COLUMN_NAME = fi.Name;
					vo.DATA_TYPE = GetSQLFieldType(typ.GetProperty(fi.Name).PropertyType.Name);
					vo.VALUE = KEY.GetType().GetProperty(fi.Name).GetValue(KEY,null);

					MetaVOAL.Add(vo);
				}
			}

			return MetaVOAL;
		}
		
		/// <summary>
		/// The field names of DIRTY's type must match public properties on zobj, which supply both
		/// the type category and the value; entries follow the order GetFields returns.
		/// </summary>
		protected static System.Collections.ArrayList ConvertToVO(System.Object zobj)
		{
			SQLMetaVO vo = null;
			System.Collections.ArrayList MetaVOAL = new System.Collections.ArrayList();
			System.Type typ = zobj.GetType();

			object DIRTY = typ.GetField("DIRTY").GetValue(zobj);
			System.Reflection.FieldInfo[] fis = typ.GetField("DIRTY").FieldType.GetFields();
			foreach(System.Reflection.FieldInfo fi in fis)
			{
				if(fi.GetValue(DIRTY).ToString().ToUpper().Equals("TRUE"))
				{
					vo = new SQLMetaVO();
					vo.TABLE_NAME = typ.GetMethod("GetTableName").Invoke(zobj, null).ToString();
					vo.COLUMN_NAME = fi.Name;
					vo.DATA_TYPE = GetSQLFieldType(typ.GetProperty(fi.Name).PropertyType.Name);
					vo.VALUE = zobj.GetType().GetProperty(fi.Name).GetValue(zobj,null);

					MetaVOAL.Add(vo);
				}
			}

			return MetaVOAL;
		}
		
		/// <summary>
		/// Maps a .NET type name to the category that decides quoting: "Int32" gives NUMBER and
		/// "DateTime" gives DATE, while a nullable property is named "Nullable`1" and falls to
		/// NOTSUPPORTED, emitted as plain ToString text.
		/// </summary>
		protected static SQLDataType GetSQLFieldType(string dotnettypename)
		{
			SQLDataType rtn = SQLDataType.STRING;

			switch (dotnettypename.Trim().ToUpper())
			{
				case "BOOLEAN":
					rtn = SQLDataType.BOOLEAN;
					break;
				case "DOUBLE":
				case "SINGLE":
				case "INT32":
				case "UINT32":
				case "INT64":
				case "UINT64":
				case "INT16":
				case "UINT16":
				case "BYTE":
				case "SBYTE":
				case "DECIMAL":
					rtn = SQLDataType.NUMBER;
					break;
				case "CHAR":
				case "STRING":
					rtn = SQLDataType.STRING;
					break;
				case "DATETIME":
					rtn = SQLDataType.DATE;
					break;
				default:
					rtn = SQLDataType.NOTSUPPORTED;
					break;
			}
			return rtn;
		}


		/// <summary>
		/// Only column names are used: for dirty columns A and B on table T the result is "SELECT
		/// A, B FROM T".
		/// </summary>
		public virtual string Select(System.Object zobj)
		{
			
			System.Collections.ArrayList MetaVOAL = ConvertToVO(zobj);

			SQLMetaVO vo = null;
			bool isFirst = false;
			StringBuilder SQL = new StringBuilder();

			for(int i=0; i < MetaVOAL.Count; i++)
			{
				if (!isFirst)
				{
					SQL.Append("SELECT ");

					isFirst = true;
				}

				vo = (SQLMetaVO)MetaVOAL[i];

				if (i < MetaVOAL.Count -1)
				{
					SQL.Append(vo.COLUMN_NAME + ", ");
				}
				else
				{
					SQL.Append(vo.COLUMN_NAME + " ");
				}
			}

			// Guards the FROM clause so an empty list never indexes MetaVOAL[0].
			if (SQL.ToString().Trim().Length > 0)
			{
				SQL.Append("FROM " + ((SQLMetaVO)MetaVOAL[0]).TABLE_NAME);
			}

			return SQL.ToString();
		}
		

		/// <summary>
		/// Names and values grow in two buffers joined at the end: with A = 1 and B = "x" the
		/// result is "INSERT INTO T (A, B )  VALUES (1, 'x' )".
		/// </summary>
		public virtual string Insert(System.Object zobj)
		{
			System.Collections.ArrayList MetaVOAL = ConvertToVO(zobj);

			SQLMetaVO vo = null;
			bool isFirst = false;
			StringBuilder NSQL = new StringBuilder();
			StringBuilder VSQL = new StringBuilder();

			for(int i=0; i < MetaVOAL.Count; i++)
			{
				vo = (SQLMetaVO)MetaVOAL[i];

				if (!isFirst)
				{
					NSQL.Append("INSERT INTO " + vo.TABLE_NAME + " (");
					VSQL.Append(" VALUES (");

					isFirst = true;
				}

				if (i < MetaVOAL.Count -1)
				{
					NSQL.Append(vo.COLUMN_NAME + ", ");
					VSQL.Append(GetSQLFormatBySQLType(vo.DATA_TYPE, vo.VALUE) + ", ");
				}
				else
				{
					NSQL.Append(vo.COLUMN_NAME + " ");
					VSQL.Append(GetSQLFormatBySQLType(vo.DATA_TYPE, vo.VALUE) + " ");
				}
			}

			if (NSQL.ToString().Trim().Length > 0)
			{
				NSQL.Append(") " + VSQL.ToString() + ")");
			}

			return NSQL.ToString();
		}
		

		/// <summary>
		/// Starting with "WHERE 1 = 1" lets each dirty column be appended as "AND col = value"
		/// without special-casing the first.
		/// </summary>
		public virtual string Delete(System.Object zobj)
		{
			System.Collections.ArrayList MetaVOAL = ConvertToVO(zobj);

			SQLMetaVO vo = null;
			bool isFirst = false;
			StringBuilder SQL = new StringBuilder();

			for(int i=0; i < MetaVOAL.Count; i++)
			{
				vo = (SQLMetaVO)MetaVOAL[i];

				if (!isFirst)
				{
					SQL.Append("DELETE FROM " + vo.TABLE_NAME + " WHERE 1 = 1 ");

					isFirst = true;
				}

				SQL.Append("AND " + vo.COLUMN_NAME + " = " + GetSQLFormatBySQLType(vo.DATA_TYPE, vo.VALUE) + " ");
			}

			return SQL.ToString();
		}


		public virtual string Update(System.Object zobj)
		{
			System.Collections.ArrayList MetaVOAL = ConvertToVO(zobj);

			SQLMetaVO vo = null;
			bool isFirst = false;
			StringBuilder SQL = new StringBuilder();

			for(int i=0; i < MetaVOAL.Count; i++)
			{
				vo = (SQLMetaVO)MetaVOAL[i];

				if (!isFirst)
				{
					SQL.Append("UPDATE " + vo.TABLE_NAME + " SET ");

					isFirst = true;
				}

				if (i < MetaVOAL.Count -1)
				{
					SQL.Append(vo.COLUMN_NAME + " = " + GetSQLFormatBySQLType(vo.DATA_TYPE, vo.VALUE) + ", ");
				}
				else
				{
					SQL.Append(vo.COLUMN_NAME + " = " + GetSQLFormatBySQLType(vo.DATA_TYPE, vo.VALUE) + " ");
				}
			}			

			// WHERE conditions come from KEY's flags and are added only when a SET part exists;
			// with no key flag set, the statement ends after SET with no WHERE clause.
			if(SQL.ToString().Trim().Length > 0)
			{
				#region

				isFirst = false;

				MetaVOAL = ConvertKEYToVO(zobj);

				for(int i=0; i < MetaVOAL.Count; i++)
				{
					if (!isFirst)
					{
						SQL.Append("WHERE 1 = 1 ");

						isFirst = true;
					}
					vo = (SQLMetaVO)MetaVOAL[i];
					SQL.Append("AND " + vo.COLUMN_NAME + " = " + GetSQLFormatBySQLType(vo.DATA_TYPE, vo.VALUE) + " ");
				}
				#endregion
			}

			return SQL.ToString();
		}
		

		protected virtual string GetSQLFormatBySQLType(SQLDataType sqltypename, Object value)
		{
			throw new System.NotSupportedException("DBSQL.GetSQLFormatBySQLType(SQLDataType sqltypename, object value)をオーバーしなければなりません。");
		}
	}
}
