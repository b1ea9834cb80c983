/*
 * SQL Server literal formatting, the same as the Oracle variant except that dates are emitted as a
 * quoted yyyy/MM/dd H:mm:ss string with no conversion function; a null value throws on the first
 * ToString.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Data.SqlClient;

namespace com.dratetor.util.sql
{
	internal class SQLServer : DBSQL
	{
		public SQLServer()
		{
		}

		protected override string GetSQLFormatBySQLType(SQLDataType sqltypename, Object value)
		{
			string rtn = value.ToString();
			switch (sqltypename)
			{
				case SQLDataType.BOOLEAN:
					rtn = value.ToString();
					break;
				case SQLDataType.NUMBER:
					rtn = Convert.ToString(value, CultureInfo.InvariantCulture);
					break;
				case SQLDataType.STRING:
					rtn = "'" + DBUtil.chgQuote(value.ToString()) + "'";
					break;
				case SQLDataType.DATE:
					rtn = "'" + ((DateTime)value).ToString("yyyy/MM/dd H:mm:ss", CultureInfo.InvariantCulture) + "'";
					break;
				default:
					break;
			}
			return rtn;
		}
	}
}
