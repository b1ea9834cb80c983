using System;
using System.Windows.Forms;

using com.dratetor.exception;
using com.dratetor.win;

namespace com.dratetor.sample
{
	/// <summary>
	/// WinFormのサンプル：ボタンを押すとサーバーログに書く
	/// 引数 click：ボタンを一回押して終了する
	/// </summary>
	public class SampleForm : WinForm
	{
		private Button moButton = new Button();

		public SampleForm()
		{
			PgID = "WIN01";
			Text = "Dratetor WinForm";
			moButton.Text = "Log";
			moButton.Click += new EventHandler(Button_Click);
			Controls.Add(moButton);
		}

		private void Button_Click(object sender, EventArgs e)
		{
			writeLogger("ボタンを押しました。");
			writeLogger("win_", "ボタンを押しました。");
			LZException lzex = new LZException("SampleForm.Button_Click", new Exception("sample"));
			lzex.Description = "サンプルの例外";
			writeLogger(lzex);
		}

		[STAThread]
		public static void Main(string[] args)
		{
			com.dratetor.server.Application.startInit("dratetor.xml");
			try
			{
				SampleForm loForm = new SampleForm();
				if (args.Length > 0 && args[0] == "click")
				{
					loForm.Shown += delegate { loForm.moButton.PerformClick(); loForm.Close(); };
				}
				System.Windows.Forms.Application.Run(loForm);
			}
			finally
			{
				com.dratetor.server.Application.destroy();
			}
		}
	}
}
