/*
 * Oracle literal formatting: numbers use invariant culture, strings are quoted after
 * DBUtil.chgQuote, and dates go into TO_DATE with a mask matching the .NET pattern; booleans and
 * unsupported types emit plain ToString text.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Data.SqlClient;

namespace com.dratetor.util.sql
{
	internal class Oracle:DBSQL
	{
		public Oracle()
		{
		}

		protected override string GetSQLFormatBySQLType(SQLDataType sqltypename, Object value)
		{
			// A null value throws here before any case is chosen.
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
					rtn = "TO_DATE('" + ((DateTime)value).ToString("yyyy/MM/dd H:mm:ss", CultureInfo.InvariantCulture) + "', 'YYYY/MM/DD HH24:MI:SS')";
					break;
				default:
					break;
			}
			return rtn;
		}
	}
}
