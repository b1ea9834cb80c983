/*
 * Enumerates three counter modes, named by application, by database and by file.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace com.dratetor.web.controls.counter
{
	/// <summary>
	/// CounterEnum 的摘要描述。
	/// </summary>
	public enum CounterEnum
	{
		ByApplication,
		ByDatabase,
		ByFile
	}
}
