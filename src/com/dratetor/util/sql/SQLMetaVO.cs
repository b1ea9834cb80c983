/*
 * Holds one dirty column for statement building: its table, column name, type category and raw
 * value, filled in by DBSQL's converters.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Data.SqlClient;

namespace com.dratetor.util.sql
{
	internal class SQLMetaVO
	{
		public string TABLE_NAME = "";

		public string COLUMN_NAME = "";

		public SQLDataType DATA_TYPE = SQLDataType.NOTSUPPORTED;

		public object VALUE = null;
	}
}
