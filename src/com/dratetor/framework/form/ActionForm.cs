namespace com.dratetor.framework.form
{
	using System;

	/// <summary>
	/// Title: ActionForm
	/// Version: 1.0
	/// Description: ユーザ入力されたデータをリクエストオブジェクトからコピー、あるいは自動的にコピーした
	/// 後、使用できます。
	/// </summary>
	[Serializable()]
	public abstract class ActionForm : BaseObject{ 
		public ActionForm() {
		}
	}
}
