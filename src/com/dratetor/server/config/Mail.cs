namespace com.dratetor.server.config
{
	/// <summary>
	///Mailのクラスです（サンプル）。
	/// </summary>
	public class Mail
	{
		/// <summary>
		/// Empty until set; the setter stores null as given.
		/// </summary>
		private string mtSMTPServerIP ="";

		/// <summary>
		/// Mailを初期化
		/// </summary>
		public Mail()
		{
		}

		/// <summary>
		/// SMTPサーバのプロパティです。
		/// </summary>
		public string SMTPServerIP
		{
			get
			{
				return mtSMTPServerIP;
			}
			set
			{
				mtSMTPServerIP = value;
			}
		}
	}
}
