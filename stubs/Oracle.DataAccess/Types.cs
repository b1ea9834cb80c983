// Stand-in for Oracle.DataAccess.Types (ODP.NET): the Dratetor Oracle driver imports this
// namespace but calls none of its types; this one exception keeps the namespace present.
using System;

namespace Oracle.DataAccess.Types
{
	public class OracleTypeException : Exception
	{
		public OracleTypeException(string message) : base(message)
		{
		}
	}
}
